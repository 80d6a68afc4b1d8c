// Stand-in for InstallShield.Interop.Msi, as Windows Installer can't run here.
// ProcessMessage shows record field 0 in a message box and returns the button pressed.
using System;
using System.Windows.Forms;
namespace InstallShield.Interop
{
    public static class Msi
    {
        public enum InstallMessage { Error = 0x01000000 }
        public enum Id { OK = 1 }

        public static Install CustomActionHandle(int handle) { return new Install(); }

        public class Install : IDisposable
        {
            public Id ProcessMessage(InstallMessage level, Record record) { return (Id)MessageBox.Show(record.Fields[0]); }
            public void Dispose() { }
        }

        public class Record : IDisposable
        {
            internal string[] Fields;
            public Record(int fieldCount) { Fields = new string[fieldCount + 1]; }
            public void SetString(int field, string value) { Fields[field] = value; }
            public void Dispose() { }
        }
    }
}
