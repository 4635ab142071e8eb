// スタンドイン: Windows の WMI (System.Management) の代わり。Mono の System.Management は
// ManagementClass の生成で NotImplementedException になるため、呼ばれるメンバーだけを持つ。
// Win32_PnPEntity としてこのマシンのシリアルポートを列挙する: 作業ディレクトリの COM<n> が
// tty へのリンクなら(Mono の SerialPort は名前 COM<n> をこのパスとして開く)、
// Name は "Serial Port (COM<n>)"、DeviceID はリンク先。
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementClass
    {
        // Win32_PnPEntity のみ
        public ManagementClass(string path)
        {
        }

        /// <summary>
        /// Unlike the real class, this stub ignores the constructor path and runs no WMI query; it
        /// returns only working-directory COM&lt;n&gt; links that point to an existing tty or pts
        /// device.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> ports = new List<ManagementObject>();
            Regex port_name = new Regex(@"^COM[1-9][0-9]?[0-9]?$");
            Regex tty = new Regex(@"^/dev/(tty|pts/)");

            foreach (string entry in Directory.GetFileSystemEntries(".", "COM*").Select(Path.GetFileName).OrderBy(name => name.Length).ThenBy(name => name))
            {
                string target = read_link(entry);
                if (port_name.IsMatch(entry) && target != null && tty.IsMatch(target) && File.Exists(target))
                {
                    ports.Add(new ManagementObject("Serial Port (" + entry + ")", target));
                }
            }
            return new ManagementObjectCollection(ports);
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        private static string read_link(string path)
        {
            byte[] buffer = new byte[4096];
            int length = readlink(path, buffer, buffer.Length);
            return (length < 0) ? null : Encoding.UTF8.GetString(buffer, 0, length);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name, string device_id)
        {
            properties["Name"] = name;
            properties["DeviceID"] = device_id;
        }

        /// <summary>
        /// An unknown property name gives null in this stub, whereas the real ManagementBaseObject
        /// throws ManagementException.
        /// </summary>
        public object GetPropertyValue(string property_name)
        {
            object value;
            return properties.TryGetValue(property_name, out value) ? value : null;
        }
    }
}
