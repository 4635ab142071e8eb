/*
 * Builds a fixed-size window whose details list shows one row for each code from 0x00 through
 * 0x7F, pairing the FREE command escape form with its ASCII abbreviation or character.
 */
using System.Drawing;
using System.Windows.Forms;

namespace KE201PTSetupApplication
{
    // FREEコマンド ASCIIコード 対比表(\00～\7F)
    public class FreeCommand : Form
    {
        // 制御コード(\00～\20)の略称
        private static readonly string[] control_code_name = {
            "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "HT", "LF", "VT", "FF", "CR", "SO", "SI",
            "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US", "SP"
        };

        public FreeCommand()
        {
            ListView list_view_ascii_code = new ListView();
            list_view_ascii_code.Name = "listViewAsciiCode";
            list_view_ascii_code.View = View.Details;
            list_view_ascii_code.FullRowSelect = true;
            list_view_ascii_code.Dock = DockStyle.Fill;
            list_view_ascii_code.Columns.Add("FREEコマンド", 100);
            list_view_ascii_code.Columns.Add("ASCIIコード", 100);

            for (int code = 0; code <= 0x7F; code++)
            {
                // Codes 0x00 to 0x20 take the abbreviation table, so 0x20 gives "SP"; 0x7F gives
                // "DEL"; any other code gives its own character, so 0x41 gives "A".
                string ascii_code = (code < control_code_name.Length) ? control_code_name[code] : (code == 0x7F) ? "DEL" : ((char)code).ToString();
                // The first column is a backslash plus two uppercase hex digits, so code 10 gives
                // "\0A".
                list_view_ascii_code.Items.Add(new ListViewItem(new string[] { "\\" + code.ToString("X2"), ascii_code }));
            }

            Controls.Add(list_view_ascii_code);
            ClientSize = new Size(240, 480);
            Text = "FREEコマンド ASCIIコード 対比表";
        }
    }
}
