// Stand-in for the USB key and its sign-in service (the XTXApp ActiveX control that TruckMonitor UCUkeyLogin and
// FormMain call through AxXTXApp): not a real key. Its keys, certificates, PINs and private keys are in
// UsbKey.xml beside the program. It lists the certificates of the key in the slot, checks the PIN and
// counts the tries left (no tries left = locked), exports certificates, reads their dates and extensions,
// signs with the certificate's private key after a good PIN, and verifies signatures with a given
// certificate (RSA, SHA-256). The key in the slot is named by UsbKey.slot in the program's base
// directory (absent: the first key in UsbKey.xml; empty: no key); when that file changes while the
// program runs, the key counts as pulled or changed and OnUsbkeyChange is raised.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ActiveXHost;
using XTXAppCOMLib;

namespace UsbKey
{
    [Guid("e5f3e2b9-e04e-42a5-9382-ccf89b002ebc")]
    public class UsbKeyDevice : AxDevice, XTXApp
    {
        private const short CERT_NOT_BEFORE = 11;
        private const short CERT_NOT_AFTER = 12;

        private static readonly string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsbKey.xml");
        private static readonly string slotFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsbKey.slot");
        // Shared by every control in the process, as one key is: PIN tries left, and the containers logged in.
        private static readonly Dictionary<string, int> retriesLeft = new Dictionary<string, int>();
        private static readonly HashSet<string> loggedIn = new HashSet<string>();
        private static string lastSlot;

        private Timer slotWatch;
        private string slot;

        protected override void OnAttached()
        {
            slot = ReadSlot();
            slotWatch = new Timer { Interval = 500 };
            slotWatch.Tick += (sender, e) => CheckSlot();
            slotWatch.Start();
        }

        protected override void OnDetached()
        {
            slotWatch.Dispose();
        }

        private void CheckSlot()
        {
            string now = ReadSlot();
            if (now == slot)
                return;
            slot = now;
            lock (loggedIn)
            {
                if (lastSlot != now)
                    loggedIn.Clear();
                lastSlot = now;
            }
            _IXTXAppEvents events = Sink as _IXTXAppEvents;
            if (events != null)
                events.OnUsbkeyChange();
        }

        private static string ReadSlot()
        {
            try
            {
                if (!File.Exists(slotFile))
                    return null;
                using (StreamReader reader = new StreamReader(new FileStream(slotFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                    return reader.ReadToEnd().Trim();
            }
            catch (IOException)
            {
                return null;
            }
        }

        // The Cert elements of the key in the slot.
        private static List<XElement> InsertedCerts()
        {
            string name = ReadSlot();
            XElement key = XDocument.Load(dataFile).Root.Elements("Key")
                .FirstOrDefault(k => name == null || (string)k.Attribute("Name") == name);
            return key == null || name == "" ? new List<XElement>() : key.Elements("Cert").ToList();
        }

        private static XElement FindCert(string certID)
        {
            return InsertedCerts().FirstOrDefault(c => (string)c.Attribute("ID") == certID);
        }

        private static X509Certificate2 ReadCert(string cert)
        {
            return new X509Certificate2(Convert.FromBase64String(cert));
        }

        public string SOF_GetUserList()
        {
            StringBuilder list = new StringBuilder();
            foreach (XElement cert in InsertedCerts())
            {
                string name = ReadCert((string)cert.Element("Certificate")).GetNameInfo(X509NameType.SimpleName, false);
                list.Append(name).Append("||").Append((string)cert.Attribute("ID")).Append("&&&");
            }
            return list.ToString();
        }

        public string SOF_ExportUserCert(string CertID)
        {
            XElement cert = FindCert(CertID);
            return cert == null ? "" : (string)cert.Element("Certificate");
        }

        public bool SOF_Login(string CertID, string PassWd)
        {
            XElement cert = FindCert(CertID);
            if (cert == null)
                return false;
            lock (loggedIn)
            {
                int left = SOF_GetPinRetryCount(CertID);
                if (left <= 0)
                    return false;
                if (PassWd != (string)cert.Attribute("Pin"))
                {
                    retriesLeft[CertID] = left - 1;
                    loggedIn.Remove(CertID);
                    return false;
                }
                retriesLeft[CertID] = (int)cert.Attribute("Retries");
                loggedIn.Add(CertID);
                return true;
            }
        }

        public int SOF_GetPinRetryCount(string CertID)
        {
            XElement cert = FindCert(CertID);
            if (cert == null)
                return -1;
            lock (loggedIn)
            {
                int left;
                return retriesLeft.TryGetValue(CertID, out left) ? left : (int)cert.Attribute("Retries");
            }
        }

        public string SOF_GetCertInfo(string Cert, short Type)
        {
            try
            {
                X509Certificate2 cert = ReadCert(Cert);
                if (Type == CERT_NOT_BEFORE)
                    return cert.NotBefore.ToUniversalTime().ToString("yyyyMMddHHmmss");
                if (Type == CERT_NOT_AFTER)
                    return cert.NotAfter.ToUniversalTime().ToString("yyyyMMddHHmmss");
            }
            catch (Exception)
            {
            }
            return "";
        }

        // The extension's value; a DER string (UTF8String, PrintableString, IA5String, OCTET STRING) is unwrapped.
        public string SOF_GetCertInfoByOid(string Cert, string Oid)
        {
            try
            {
                X509Extension extension = ReadCert(Cert).Extensions[Oid];
                if (extension == null)
                    return "";
                byte[] raw = extension.RawData;
                if (raw.Length >= 2 && new byte[] { 0x04, 0x0C, 0x13, 0x16 }.Contains(raw[0]) && raw[1] == raw.Length - 2)
                    return Encoding.UTF8.GetString(raw, 2, raw.Length - 2);
                return Encoding.UTF8.GetString(raw);
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string SOF_SignData(string CertID, string InData)
        {
            XElement cert = FindCert(CertID);
            lock (loggedIn)
            {
                if (cert == null || !loggedIn.Contains(CertID))
                    return "";
            }
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(cert.Element("RSAKeyValue").ToString());
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(InData), "SHA256"));
            }
        }

        public bool SOF_VerifySignedData(string Cert, string InData, string SignValue)
        {
            try
            {
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)ReadCert(Cert).PublicKey.Key;
                return rsa.VerifyData(Encoding.UTF8.GetBytes(InData), "SHA256", Convert.FromBase64String(SignValue));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
