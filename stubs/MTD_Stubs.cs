// Stand-in for the printer driver's registration module: the COM type libraries MTD_CORELib and
// MTD_BSTR_CLib, which exist only where the driver is installed. It holds only the members Form1
// calls. The licence check stays in force: the trial is always running (Valid 2), never registered,
// and every code is refused. The list of users allowed to print is kept for real in users.txt
// beside the program, one name a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace MTD_BSTR_CLib
{
    public interface IMTD_BSTR_Collection : IEnumerable
    {
        void Add(string value);
    }

    // One object behind both collection interfaces, as COM allows.
    public class MTD_BSTR_CollectionClass : IMTD_BSTR_Collection, MTD_CORELib.IMTD_BSTR_Collection
    {
        readonly List<string> items = new List<string>();

        public void Add(string value)
        {
            items.Add(value);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace MTD_CORELib
{
    public interface IMTD_BSTR_Collection : IEnumerable
    {
    }

    public interface IMTD_Register
    {
        int Valid { get; }
        int UserLicenses { get; }
        IMTD_BSTR_Collection Users { get; set; }
        void SetLicense(string name, string code);
    }

    public class MTD_RegisterClass : IMTD_Register
    {
        const int E_INVALIDARG = unchecked((int)0x80070057);

        static string UsersFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"); }
        }

        // 1 registered, 2 trial running, 3 trial expired: the stand-in is never registered.
        public int Valid
        {
            get { return 2; }
        }

        // The trial's allowance.
        public int UserLicenses
        {
            get { return 3; }
        }

        public IMTD_BSTR_Collection Users
        {
            get
            {
                MTD_BSTR_CLib.MTD_BSTR_CollectionClass users = new MTD_BSTR_CLib.MTD_BSTR_CollectionClass();
                if (File.Exists(UsersFile))
                    foreach (string one in File.ReadAllLines(UsersFile))
                        users.Add(one);
                return users;
            }
            set
            {
                List<string> names = new List<string>();
                foreach (string one in value)
                    names.Add(one);
                File.WriteAllLines(UsersFile, names);
            }
        }

        // Refuses every code: a malformed call is rejected, any other leaves Valid as it is.
        public void SetLicense(string name, string code)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(code))
                throw new COMException("Name and registration code are required", E_INVALIDARG);
        }
    }
}
