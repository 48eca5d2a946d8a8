/*
 * Keeps per-machine settings in one case-insensitive key/value map. The constructor fills the map
 * once from Init.Ini, and Save writes it back only when called. Each typed property reads its key
 * from the map and converts or defaults the text. Each setter goes through SetValueFromKey, so
 * changes stay in memory until Save runs. Keys that have no property here are still loaded and
 * written back, but comments and blank lines in the file are lost on save. Helper.IsWindowsOS
 * picks the folder: a fixed drive-C path on Windows, otherwise a folder under the user's
 * Documents.
 */
using System;
using System.Collections.Generic;
using HWND = System.IntPtr;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.IO;
using System.Threading;
using NormeVan.Extensions;
using NormeVan.Model;

namespace NormeVan {
    public class Configuration  {

        /// <summary>
        /// The only state the properties read and write. The constructor creates it with
        /// OrdinalIgnoreCase, so "uselan" in the file and USE_LAN in code reach the same entry.
        /// </summary>
        private readonly IDictionary<string, string> _machineSpecificConfigValues;

        /// <summary>
        /// These are key names as they appear left of '=' in Init.Ini. Lookups match only this text
        /// (letter case aside), so renaming a constant orphans values already saved under the old
        /// name.
        /// </summary>
        public const string PINTERMINAL_COMPORT = "PinTerminalComPort";
        public const string PRINTERNAME_BOCA = "PrinterNameBoca";
        public const string PRINTERNAME_HORECA = "PrinterNameHoreca";
        public const string PRINTERNAME_BON = "PrinterNameBon";
        public const string PRINTERNAME_ETICKET = "PrinterNameETicket";
        public const string PRINTER_NETWORK_IP = "PrinterNetworkIp";
        public const string PRINTER_NETWORK_PORT = "PrinterNetworkPort";
        public const string SEATS_VIEW_CONFIG = "SEATS_VIEW_CONFIG";
        public const string MEMBER_NAME = "Membername";
        public const string MEMBER_PASSWORD = "memberpassword";
        public const string LAST_SELECTED_BOXOFFICE = "LastSelectedBoxOffice";
        public const string LAST_SELECTED_BOXOFFICE_USER = "LastSelectedBoxOfficeUser";
        public const string WAS_UPDATED_WITH_NEW_UPDATER = "WasUpdatedWithNewUpdater";
        
        public const string LAN_SERVER_SELECTED = "LanServerSelected";
        
        /// <summary>
        /// Five numbered address/name key pairs back LocalServers. Slot n pairs
        /// LAN_SERVER_ADDRESS_n with LAN_SERVER_NAME_n, and there is no key for a sixth slot.
        /// </summary>
        public const string LAN_SERVER_ADDRESS_1 = "LanServerAddress_1";
        public const string LAN_SERVER_ADDRESS_2 = "LanServerAddress_2";
        public const string LAN_SERVER_ADDRESS_3 = "LanServerAddress_3";
        public const string LAN_SERVER_ADDRESS_4 = "LanServerAddress_4";
        public const string LAN_SERVER_ADDRESS_5 = "LanServerAddress_5";
        
        public const string LAN_SERVER_NAME_1 = "LanServerName_1";
        public const string LAN_SERVER_NAME_2 = "LanServerName_2";
        public const string LAN_SERVER_NAME_3 = "LanServerName_3";
        public const string LAN_SERVER_NAME_4 = "LanServerName_4";
        public const string LAN_SERVER_NAME_5 = "LanServerName_5";

        public const string USE_LAN = "UseLan";
        
        /// <summary>
        /// Ten ETag keys, one for each Xap property below. Each getter falls back to the same fixed
        /// default text when its key is blank.
        /// </summary>
        public const string XapModified = "e-Tag";
        public const string XapModifiedBO1 = "e-Tag-BO1";
        public const string XapModifiedBO2 = "e-Tag-BO2";
        public const string XapModifiedBO3 = "e-Tag-BO3";
        public const string XapModifiedBO4 = "e-Tag-BO4";
        public const string XapModifiedBO5 = "e-Tag-BO5";
        public const string XapModifiedBO6 = "e-Tag-BO6";
        public const string XapModifiedBO7 = "e-Tag-BO7";
        public const string XapModifiedBeta = "e-Tag-Beta";
        public const string XapModifiedRC = "e-Tag-RC";

        public const string LAST_SELECTED_HORECA_TAB = "HorecaTab";
        public const string SHOW_ONLY_BOCA_PRINTERS = "SHOW_ONLY_BOCA_PRINTERS";

        /// <summary>
        /// Used only by the loader, which drops text from "///" to the end of a line and then
        /// splits key from value at the first '='. Save writes a literal "=" rather than SEPARATOR.
        /// </summary>
        private const string COMMENT = "///";
        private const char SEPARATOR = '=';

 
        /// <summary>
        /// Returns the folder with a trailing separator, which ConfigFileName relies on when it
        /// appends "Init.Ini". On Windows the result is always C:\ActiveTickets\Config\. Elsewhere
        /// the backslashes become the platform separator and the path is appended to Documents, so
        /// /home/user/Documents gives /home/user/Documents/ActiveTickets/Config/.
        /// </summary>
        public string GetConfigFolder {
            get {
                // String.Format with no arguments returns the text unchanged. The leading
                // backslash becomes the separator between the base folder and ActiveTickets.
                string path = String.Format(@"\ActiveTickets\Config\");
                string retValue = "C:" + path;
                if (Helper.IsWindowsOS()) {
                    return retValue;
                }
                else {
                    retValue = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                }
                return retValue;
            }
        }


        /// <summary>
        /// Recomputed on every read, so it always follows the current result of GetConfigFolder.
        /// </summary>
        public string ConfigFileName {
            get {
                return GetConfigFolder + "Init.Ini";
            }
        }
        

        /// <summary>
        /// Builds a new list on every read from the five slots in order, leaving out any slot whose
        /// address or name is blank, so gaps close up. For example, with slots 1 and 3 filled and
        /// slot 2 empty, the list has two entries, and assigning it back stores them in slots 1 and
        /// 2. Edits to the returned list change nothing until the list is assigned back.
        /// </summary>
        public List<LocalATServer> LocalServers {
            get {
                List<LocalATServer> result = new List<LocalATServer>();
                AddLocalServer(LAN_SERVER_ADDRESS_1, LAN_SERVER_NAME_1, result);
                AddLocalServer(LAN_SERVER_ADDRESS_2, LAN_SERVER_NAME_2, result);
                AddLocalServer(LAN_SERVER_ADDRESS_3, LAN_SERVER_NAME_3, result);
                AddLocalServer(LAN_SERVER_ADDRESS_4, LAN_SERVER_NAME_4, result);
                AddLocalServer(LAN_SERVER_ADDRESS_5, LAN_SERVER_NAME_5, result);

                return result;
            }
            // A null list is ignored and leaves every slot as it was. Otherwise slot n takes entry
            // n-1 and slots past value.Count are set to empty text. Assigning an empty list
            // therefore clears all five slots, and entries after the fifth are not stored.
            set {
                if (value != null) {
                    if (value.Count > 0) {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_1, value[0].IpAddress);
                        this.SetValueFromKey(LAN_SERVER_NAME_1, value[0].Name);
                    } else {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_1, String.Empty);
                        this.SetValueFromKey(LAN_SERVER_NAME_1, String.Empty);
                    }

                    if (value.Count > 1) {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_2, value[1].IpAddress);
                        this.SetValueFromKey(LAN_SERVER_NAME_2, value[1].Name);
                    } else {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_2, String.Empty);
                        this.SetValueFromKey(LAN_SERVER_NAME_2, String.Empty);
                    }

                    if (value.Count > 2) {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_3, value[2].IpAddress);
                        this.SetValueFromKey(LAN_SERVER_NAME_3, value[2].Name);
                    } else {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_3, String.Empty);
                        this.SetValueFromKey(LAN_SERVER_NAME_3, String.Empty);
                    }

                    if (value.Count > 3) {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_4, value[3].IpAddress);
                        this.SetValueFromKey(LAN_SERVER_NAME_4, value[3].Name);
                    } else {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_4, String.Empty);
                        this.SetValueFromKey(LAN_SERVER_NAME_4, String.Empty);
                    }

                    if (value.Count > 4) {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_5, value[4].IpAddress);
                        this.SetValueFromKey(LAN_SERVER_NAME_5, value[4].Name);
                    } else {
                        this.SetValueFromKey(LAN_SERVER_ADDRESS_5, String.Empty);
                        this.SetValueFromKey(LAN_SERVER_NAME_5, String.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a server to result only when both keys hold non-blank text, so a slot with an
        /// address but no name, or the reverse, is skipped. Values are taken as stored, with no
        /// trimming and no address check.
        /// </summary>
        private void AddLocalServer(string pServerAddressParam, string pServerNameParam, List<LocalATServer> result) {
            string addressCode = _machineSpecificConfigValues.Get(pServerAddressParam);
            string serverName = _machineSpecificConfigValues.Get(pServerNameParam);
            if (!String.IsNullOrWhiteSpace(addressCode) && !String.IsNullOrWhiteSpace(serverName)) {
                LocalATServer localATServer = new LocalATServer();
                localATServer.IpAddress = addressCode;
                localATServer.Name = serverName;
                result.Add(localATServer);
            }
        }

        /// <summary>
        /// The stored text is returned as is; nothing here checks that it matches an address in
        /// LocalServers.
        /// </summary>
        public string SelectedLanAddress {
            get {
                return _machineSpecificConfigValues.Get(LAN_SERVER_SELECTED);
            }
            set {
                SetValueFromKey(LAN_SERVER_SELECTED, value);
            }
        }

        /// <summary>
        /// Missing, blank or unparseable text gives false, because TryParse leaves result false
        /// when it fails. The setter stores "True" or "False", which Boolean.TryParse reads back
        /// regardless of case.
        /// </summary>
        public bool UseLanServer {
            get {
                bool result;
                Boolean.TryParse(_machineSpecificConfigValues.Get(USE_LAN), out result);
                return result;
            }
            set {
                SetValueFromKey(USE_LAN, Convert.ToString(value));
            }
        }

        /// <summary>
        /// Defaults to true only when the key is missing or blank. Non-blank text that is not a
        /// boolean, such as "yes", yields false through the failed TryParse.
        /// </summary>
        public bool ShowOnlyBocaPrinters {
            get {
                string hasValue = _machineSpecificConfigValues.Get(SHOW_ONLY_BOCA_PRINTERS);
                if (String.IsNullOrWhiteSpace(hasValue)) {
                    return true;
                }
                else {
                    bool result;
                    Boolean.TryParse(hasValue, out result);
                    return result;
                }
            }
            set {
                SetValueFromKey(SHOW_ONLY_BOCA_PRINTERS, Convert.ToString(value));
            }
        }


        /// <summary>
        /// Parses the stored name ignoring case, so "paymenttype" gives SeatColorType.PaymentType.
        /// Any exception from Enum.Parse, as for null, blank text or an unknown name, falls back to
        /// PaymentType. Enum.Parse also accepts numeric text, so "5" parses to that number even if
        /// no member has it.
        /// </summary>
        public SeatColorType SeatViewConfig {
            get {
                string seatViewInConfig = _machineSpecificConfigValues.Get(SEATS_VIEW_CONFIG);
                try {
                    return (SeatColorType)Enum.Parse(typeof(SeatColorType), seatViewInConfig, true);
                }
                catch {
                    return SeatColorType.PaymentType;
                }
            }
            // For a defined value, ToString stores the member name, which the getter's Enum.Parse
            // reads back.
            set {
                SetValueFromKey(SEATS_VIEW_CONFIG, value.ToString());
            }
        }
        
        public string MemberName {
            get {
                return _machineSpecificConfigValues.Get(MEMBER_NAME);
            }
            set {
                SetValueFromKey(MEMBER_NAME, value);
            }
        }
        
        /// <summary>
        /// The map and the file hold only the Scrambler.Encrypt form. Whatever Get returns, even
        /// for a missing key, is passed to Scrambler.Decrypt.
        /// </summary>
        public string MemberPassword {
            get {
                return Scrambler.Decrypt(_machineSpecificConfigValues.Get(MEMBER_PASSWORD));
            }
            set {
                SetValueFromKey(MEMBER_PASSWORD, Scrambler.Encrypt(value));
            }
        }


        /// <summary>
        /// Like the other plain string properties below, it returns the stored text unchanged and
        /// stores whatever is assigned, with no validation.
        /// </summary>
        public string PinTerminalComPort {
            get {
                return _machineSpecificConfigValues.Get(PINTERMINAL_COMPORT);
            }
            set {
                SetValueFromKey(PINTERMINAL_COMPORT, value);
            }
        }

        public string PrinternameBoca {
            get {
                return _machineSpecificConfigValues.Get(PRINTERNAME_BOCA);
            }
            set {
                SetValueFromKey(PRINTERNAME_BOCA, value);
            }
        }

        public string PrinternameHoreca {
            get {
                return _machineSpecificConfigValues.Get(PRINTERNAME_HORECA);
            }
            set {
                SetValueFromKey(PRINTERNAME_HORECA, value);
            }
        }

        public string PrinternameBon {
            get {
                return _machineSpecificConfigValues.Get(PRINTERNAME_BON);
            }
            set {
                SetValueFromKey(PRINTERNAME_BON, value);
            }
        }

        public string PrinternameETicket {
            get {
                return _machineSpecificConfigValues.Get(PRINTERNAME_ETICKET);
            }
            set {
                SetValueFromKey(PRINTERNAME_ETICKET, value);
            }
        }

        public string PrinterNetworkAddress {
            get {
                return this._machineSpecificConfigValues.Get(PRINTER_NETWORK_IP);
            }
            set {
                SetValueFromKey(PRINTER_NETWORK_IP, value);
            }

        }
        /// <summary>
        /// Returns "9100" when the key is missing or blank. Stored text is returned as is, so a
        /// non-numeric value passes through and any parsing is left to the caller.
        /// </summary>
        public string PrinterNetworkPort {
            get {
                string result = this._machineSpecificConfigValues.Get(PRINTER_NETWORK_PORT);
                if (String.IsNullOrWhiteSpace(result)) {
                    result = "9100";
                }
                return result;
            }
            set {
                SetValueFromKey(PRINTER_NETWORK_PORT, value);
            }
        }

        public string LastSelectedBoxOffice {
            get {
                return _machineSpecificConfigValues.Get(LAST_SELECTED_BOXOFFICE);
            }
            set {
                SetValueFromKey(LAST_SELECTED_BOXOFFICE, value);

            }
        }

        public string LastSelectedBoxOfficeUser {
            get {
                return _machineSpecificConfigValues.Get(LAST_SELECTED_BOXOFFICE_USER);
            }
            set {
                SetValueFromKey(LAST_SELECTED_BOXOFFICE_USER, value);
            }
        }

        /// <summary>
        /// Blank or missing text gives false, and so does non-boolean text through the failed
        /// TryParse; only text that parses as true returns true.
        /// </summary>
        public bool WasUpdatedWithNewUpdater {
            get {
                string result = _machineSpecificConfigValues.Get(WAS_UPDATED_WITH_NEW_UPDATER);
                if (string.IsNullOrWhiteSpace(result)) {
                    return false;
                }
                else {
                    bool returnValue;
                    bool.TryParse(result, out returnValue);
                    return returnValue;
                }
            }
            set {
                SetValueFromKey(WAS_UPDATED_WITH_NEW_UPDATER, Convert.ToString(value));
            }
        }
        

        /// <summary>
        /// Returns the stored ETag or, when it is blank, a fixed default whose double quotes are
        /// part of the text. The nine properties after it follow the same pattern, each with its
        /// own key.
        /// </summary>
        public string XapETag {
            get {                
                string servernode = _machineSpecificConfigValues.Get(XapModified);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModified, value);
            }
        }

        public string XapETag_BO1 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO1);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO1, value);
            }
        }

        public string XapETag_BO2 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO2);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO2, value);
            }
        }

        public string XapETag_BO3 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO3);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO3, value);
            }
        }

        public string XapETag_BO4 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO4);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO4, value);
            }
        }

        public string XapETag_BO5 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO5);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO5, value);
            }
        }

        public string XapETag_BO6 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO6);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO6, value);
            }
        }

        public string XapETag_BO7 {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBO7);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBO7, value);
            }
        }

        public string XapETag_RC {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedRC);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedRC, value);
            }
        }

        public string XapETag_Beta {
            get {
                string servernode = _machineSpecificConfigValues.Get(XapModifiedBeta);
                if (String.IsNullOrWhiteSpace(servernode)) {
                    return "\"0000f95d1962d31:0\"";
                }
                return servernode;
            }
            set {
                SetValueFromKey(XapModifiedBeta, value);
            }
        }
        

        public string LastSelectedHorecaTab {
            get {
                return _machineSpecificConfigValues.Get(LAST_SELECTED_HORECA_TAB);
            }
            set {
                SetValueFromKey(LAST_SELECTED_HORECA_TAB , value);
            }       
        }

        /// <summary>
        /// Inserts or overwrites one entry in memory only; Save must run before it reaches the
        /// file. Because of the case-insensitive comparer, writing "USELAN" replaces an entry
        /// loaded as "UseLan" and keeps the key spelling stored first, which is the spelling Save
        /// writes.
        /// </summary>
        private void SetValueFromKey(string pKey, string pValue) {
            if (_machineSpecificConfigValues.ContainsKey(pKey)) {
                _machineSpecificConfigValues[pKey] = pValue;
            }
            else {
                _machineSpecificConfigValues.Add(pKey, pValue);
            }
        }

        /// <summary>
        /// The comparer must be set before loading so that file keys match the constants regardless
        /// of case. Loading happens only here, so later changes to the file are not seen by this
        /// instance.
        /// </summary>
        public Configuration() {
            _machineSpecificConfigValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            LoadMachineSpecificSettingFromConfigfile();
        }

        /// <summary>
        /// Any exception from building the path or from File.Exists is swallowed, and the map then
        /// stays empty, as it does when no file exists. Exceptions while opening or reading an
        /// existing file are not caught and leave the constructor.
        /// </summary>
        private void LoadMachineSpecificSettingFromConfigfile() {
            string currentConfigFile = null;
            try {
                if (System.IO.File.Exists(this.ConfigFileName)) {
                    currentConfigFile = this.ConfigFileName;
                }
            }
            catch  {

            }

            if (!String.IsNullOrWhiteSpace(currentConfigFile)) {
                using (StreamReader reader = new StreamReader(currentConfigFile)) {
                    string line;
                    while ((line = reader.ReadLine()) != null) {
                        // Each line is trimmed, cut at the first "///", then split at the first
                        // '='. For example, "  Foo = bar /// note" gives key "Foo" and value
                        // "bar", and "A=b=c" gives key "A" and value "b=c".
                        line = line.Trim();
                        int i = line.IndexOf(COMMENT, StringComparison.Ordinal);
                        if (i >= 0) {
                            line = line.Substring(0, i);
                        }
                        i = line.IndexOf(SEPARATOR);
                        // The check i > 0 skips lines with no '=' and lines starting with '=' (an
                        // empty key). Blank lines and comment-only lines also fall out here.
                        if (i > 0) {
                            string prop = line.Substring(0, i).Trim();
                            string val = line.Substring(i + 1).Trim();
                            // Add throws ArgumentException when a key appears twice in the file,
                            // even in a different letter case, and that exception leaves the
                            // constructor.
                            _machineSpecificConfigValues.Add(prop, val);
                        }
                    }

                }
            }
        }

        
        /// <summary>
        /// Writes every entry in the map as key=value, replacing the file. Keys and values are not
        /// escaped, so a value containing "///" or a key containing '=' must be avoided to read
        /// back the same. Failures are not reported: each phase retries and then gives up silently.
        /// </summary>
        public void Save() {
            string directoryName = System.IO.Path.GetDirectoryName(ConfigFileName);
            // Both phases allow 24 attempts: retryNumber starts at 1, the loop stops once it
            // reaches 25, and each failure is followed by a 200 ms pause. One phase can therefore
            // wait about 4.8 seconds.
            int retryNumber = 1;

            bool successCreateDirectory = false;
            while (!successCreateDirectory && retryNumber < 25) {
                try {
                    if (!Directory.Exists(directoryName)) {
                        Directory.CreateDirectory(directoryName);
                    }
                    successCreateDirectory = true;
                }
                catch (Exception) {
                    retryNumber++;
                    Thread.Sleep(200);
                }
            }
            // Without the folder the file cannot be created, so the write phase is skipped
            // entirely.
            if (!successCreateDirectory) {
                //we failed to write in the configuration file
                return;
            }

            retryNumber = 1;
            bool success = false;
            while (!success && retryNumber < 25) {
                try {
                    // A StreamWriter opened on a path replaces any existing file. A failure
                    // partway through can leave a partly written file, which the next attempt
                    // overwrites from the start.
                    using (StreamWriter writer = new StreamWriter(ConfigFileName)) {
                        // Entries come out in the dictionary's enumeration order, not in the order
                        // of the original file.
                        foreach (KeyValuePair<string, string> kvp in _machineSpecificConfigValues) {
                            writer.WriteLine("{0}={1}", kvp.Key, kvp.Value);
                        }
                    }
                    success = true;
                }
                catch (Exception) {
                    retryNumber ++;
                    Thread.Sleep(200);
                }              
            }    
        }

        /// <summary>
        /// Removes only the file; the in-memory map keeps its values, so a later Save on this
        /// instance writes them back. Exceptions from File.Delete, such as for a locked file, are
        /// not caught.
        /// </summary>
        public void DeleteConfigFile() {
            if (File.Exists(this.ConfigFileName)) {
                File.Delete(this.ConfigFileName);
            }
        }
    }
}
