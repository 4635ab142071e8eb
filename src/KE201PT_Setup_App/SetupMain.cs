using System.Management;
using System.Windows.Forms;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : Form
    {
        public static readonly int KE201PT_v104 = 0;
        public static readonly int KE201PT_v105 = 1;
        public static readonly int KE201PT_v106_to_v107 = 2;

        public static readonly int KE201PT_v200_to_v203 = 3;
        public static readonly int KE201ST_v200_to_v203 = 4;

        public static readonly int KE201PT_v204 = 5;
        public static readonly int KE201ST_v204 = 6;
        public static readonly int KE201PT_v205 = 7;
        public static readonly int KE201ST_v205 = 8;
        public static readonly int KE201PT_v206 = 9;
        public static readonly int KE201ST_v206 = 10;
        public static readonly int KE201PT_v207 = 11;
        public static readonly int KE201ST_v207 = 12;
    }
}
