// Stand-in for Outlook: the Global Address List is the file OUTLOOK_GAL names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport, Guid("2c084dc4-dd7d-41bc-acb0-a2322b5f5e0e")]
    public interface Application
    {
        NameSpace GetNamespace(string type);
    }

    public class ApplicationClass : Application
    {
        /// <summary>
        /// The type argument is ignored in this stub, whereas Outlook supports only the "MAPI"
        /// namespace type.
        /// </summary>
        public NameSpace GetNamespace(string type) => new NameSpace();
        public static IntPtr Create() => Marshal.GetIUnknownForObject(new ApplicationClass());
    }

    public class NameSpace
    {
        public Dictionary<string, AddressList> AddressLists = new Dictionary<string, AddressList> { ["Global Address List"] = new AddressList() };
    }

    public class AddressList
    {
        public AddressEntries AddressEntries = new AddressEntries();
    }

    public class AddressEntries
    {
        string[] lines = File.ReadAllLines(Environment.GetEnvironmentVariable("OUTLOOK_GAL"));
        public int Count => lines.Length;
        public AddressEntry this[int index] => new AddressEntry { Fields = lines[index - 1].Split('\t') };
    }

    public class AddressEntry
    {
        internal string[] Fields;
        public string Name => Fields[0];
        public ExchangeUser GetExchangeUser() => Fields.Length > 1 ? new ExchangeUser { Fields = Fields } : null;
    }

    public class ExchangeUser : AddressEntry
    {
        public string Alias => Fields[1];
        public string FirstName => Fields[2];
        public string LastName => Fields[3];
        public string MobileTelephoneNumber => Fields[4];
        public string Department => Fields[5];
        public string PrimarySmtpAddress => Fields[6];
    }
}
