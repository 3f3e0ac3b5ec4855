/*
 * Holds the program's shared state and helpers, plus a grid-locator math class. Globals keeps
 * settings, data paths, SQL text and URL templates, along with helpers for recoloring and clearing
 * form controls, counting and splitting text files, reading registry strings, geocoding through
 * web XML responses and exporting grids to CSV. MaidenheadLocator converts between six-character
 * locators and latitude/longitude, and computes great-circle distance and azimuth. Distance reads
 * Globals.Settings, so Settings must be assigned before any distance is computed. Static fields
 * initialize in textual order, which lets later paths and osName build on fields declared above
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Drawing;

namespace FCCLookup
{
	public class Globals
	{
		/// <summary>
		/// Distance indexes DIST_FACTOR with Settings.Distance, so this must be set before that
		/// call and its Distance value must be 0, 1 or 2.
		/// </summary>
		public static MySettings Settings;
		public static bool GeoCode;
		public static string MyGrid;
		
		public static string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>
		/// Takes the text before the first backslash of the program folder, e.g.
		/// "C:\Apps\FCCLookup\" gives "C:". This works because ProgramFolder is declared, and so
		/// initialized, just above.
		/// </summary>
		public static string DefaultDrive = ProgramFolder.Split('\\')[0];
		public static string DataFolderOld = DefaultDrive + "\\ProgramData\\FCCLookup";
		/// <summary>
		/// Sits under the shared public Documents folder, and every database and update path below
		/// is built from it.
		/// </summary>
		public static string DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\FCCLookup";
		public static string ZipUpdateFile = DataFolder + "\\postal_update.csv";
		/// <summary>
		/// The 18 names line up one-to-one, in order, with the 18 columns selected by FieldList,
		/// from call_sign through last_action_date.
		/// </summary>
		public static string[] USColNames = {"Call", "Name", "First", "MI", "Last", "Address", "PO Box", "City", "County", "State", "Zipcode", "Class", "Previous", "Status", "Grant", "Expire", "Effective", "Action" };
		public static string[] CDNColNames = {"Call", "First", "Last", "Address", "City", "Prov", "Postal", "Qual A", "Qual B", "Qual C", "Qual D", "Qual E", "Club 1", "Club2", "Club Addr", "Club City", "Club Prov", "Club Postal" };
		/// <summary>
		/// GetPlatformString parses this value with int.Parse, so it must be declared before
		/// osName. An empty or non-numeric build string makes that parse throw while the type is
		/// being initialized.
		/// </summary>
		public static readonly string osVer = HKLM_GetString("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "CurrentBuild");
		public static readonly string osName = GetPlatformString();

		public static string ZipAPIKey = "YOUR_ZIP_API_KEY";
		public static string YahooID = "YOUR_YAHOO_APP_ID";
		/// <summary>
		/// ParseYahoo replaces the [address] and [idhere] tokens to build the request URL.
		/// </summary>
		public static string YahooLoc = "http://where.yahooapis.com/geocode?q=[address]&flags=C&appid=[idhere]";
		/// <summary>
		/// The literal myaddress marks where the address text belongs. ParseGoogle takes an already
		/// completed URL.
		/// </summary>
		public static string GoogleGeocodeRequest = "http://maps.googleapis.com/maps/api/geocode/xml?address=myaddress&sensor=false";
		public static string YahooMapURL = "http://maps.yahoo.com/#q=[address]&conf=1&tt=&start=1";
		
		/// <summary>
		/// Created once when the type initializes, and shared by every caller through these static
		/// fields.
		/// </summary>
		public static SQLite FCC = new SQLite();
		public static SQLite ZIP = new SQLite();


		public static string DatabaseName = DataFolder + "\\FCCdata.db";
		public static string DatabaseZipcode = DataFolder + "\\postal.db";
		public static string DatabaseNameTemp = DataFolder + "\\FCCdata_temp.db";

		public static string TempFolder = Path.GetTempPath();
		public static string MyDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

		public static bool bgwFilesComplete = false;

		public static bool bgwUpdateComplete = true;

		/// <summary>
		/// Ends with a from clause and a trailing space, so appended text starts a new clause. The
		/// join conditions on unique_system_identifier are not part of this text.
		/// </summary>
		public static string FieldList = "[fcc_en].call_sign,[fcc_en].entity_name,[fcc_en].first_name,[fcc_en].mi,[fcc_en].last_name,[fcc_en].street_address,[fcc_en].po_box,[fcc_en].city,[fcc_en].county,[fcc_en].state,[fcc_en].zip_code,[fcc_am].operator_class,[fcc_am].previous_callsign,[fcc_hd].license_status,[fcc_hd].grant_date,[fcc_hd].expired_date,[fcc_hd].effective_date,[fcc_hd].last_action_date from fcc_en, fcc_am, fcc_hd ";
		/// <summary>
		/// Same as FieldList but without fcc_am, so it has 15 columns and lacks operator_class,
		/// previous_callsign and license_status.
		/// </summary>
		public static string FieldList1 = "[fcc_en].call_sign,[fcc_en].entity_name,[fcc_en].first_name,[fcc_en].mi,[fcc_en].last_name,[fcc_en].street_address,[fcc_en].po_box,[fcc_en].city,[fcc_en].county,[fcc_en].state,[fcc_en].zip_code,[fcc_hd].grant_date,[fcc_hd].expired_date,[fcc_hd].effective_date,[fcc_hd].last_action_date from fcc_en, fcc_hd ";
		/// <summary>
		/// Has no from clause and stops at expired_date, so the table list must be supplied after
		/// it.
		/// </summary>
		public static string FieldList2 = "[fcc_en].call_sign,[fcc_en].entity_name,[fcc_en].first_name,[fcc_en].mi,[fcc_en].last_name,[fcc_en].street_address,[fcc_en].po_box,[fcc_en].city,[fcc_en].county,[fcc_en].state,[fcc_en].zip_code,[fcc_am].operator_class,[fcc_am].previous_callsign,[fcc_hd].license_status,[fcc_hd].expired_date";
 
		/// <summary>
		/// Ends inside an opened single quote: the caller appends the call sign and the closing
		/// quote. Only active (status 'A') AMAT licenses joined across all three tables match.
		/// </summary>
		public static string sql_template1 = "select * from [fcc_en],[fcc_am],[fcc_hd] where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_en].unique_system_identifier=[fcc_am].unique_system_identifier and [fcc_hd].license_status='A' and [fcc_en].service='AMAT' and [fcc_en].call_sign='";
		/// <summary>
		/// GMRS counterpart of sql_template1. It joins only fcc_en and fcc_hd, because no fcc_am
		/// row is read.
		/// </summary>
		public static string sql_template11 = "select * from [fcc_en],[fcc_hd] where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_hd].license_status='A' and [fcc_en].service='GMRS' and [fcc_en].call_sign='";
		/// <summary>
		/// Ends after like ' so the appended text is a LIKE pattern, and only call_sign is
		/// returned.
		/// </summary>
		public static string sql_template2 = "select [fcc_en].[call_sign] from [fcc_en], [fcc_hd] where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_hd].license_status='A' and [fcc_en].service='AMAT' and [fcc_en].call_sign like '";
		public static string sql_template21 = "select [fcc_en].[call_sign] from [fcc_en], [fcc_hd] where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_hd].license_status='A' and [fcc_en].service ='GMRS' and [fcc_en].call_sign like '";
		/// <summary>
		/// Looks up one license by unique_system_identifier instead of by call sign. The service is
		/// not restricted here.
		/// </summary>
		public static string usi_template1 = "select * from [fcc_en],[fcc_am],[fcc_hd] where [fcc_en].unique_system_identifier=[fcc_hd].unique_system_identifier and [fcc_en].unique_system_identifier=[fcc_am].unique_system_identifier and [fcc_hd].license_status='A' and [fcc_en].unique_system_identifier='";

		public static string ULSLink = "http://wireless2.fcc.gov/UlsApp/UlsSearch/license.jsp?licKey=";
		public static string QRZLink = "http://www.qrz.com/db/";

		/// <summary>
		/// The tokens myaddress, _width and _height mark the center and marker address and the
		/// image size in pixels.
		/// </summary>
		public static string GoogleMapLink = "http://maps.googleapis.com/maps/api/staticmap?center=myaddress&zoom=16&size=_widthx_height&maptype=roadmap&markers=color:blue%7Clabel:S%7Cmyaddress&sensor=false&key=YOUR_GOOGLE_MAPS_API_KEY";

		/// <summary>
		/// Parallel to DIST_TYPE: index 0 keeps kilometers, 1 converts to nautical miles and 2 to
		/// statute miles. For example, 100 km at index 1 is 53.9 NM.
		/// </summary>
		static public double[] DIST_FACTOR = new double[3] { 1.0, 0.539, 0.621 };
		static public string[] DIST_TYPE = new string[3] { "KM", "NM", "SM" };

		/// <summary>
		/// Maps the registry build number in osVer to a display name, e.g. "19045" gives "Windows
		/// 10, Version 22H2". A build not listed, such as a newer release, returns an empty string.
		/// </summary>
		static public string GetPlatformString()
		{
			string sRet = "";
			switch (int.Parse(osVer))
			{
			case 511:
				sRet = @"Windows NT 3.1";
				break;
			case 528:
				sRet = @"Windows NT 3.1, Service Pack 3";
				break;
			case 807:
				sRet = @"Windows NT 3.5";
				break;
			case 950:
				sRet = @"Windows 95";
				break;
			case 1057:
				sRet = @"Windows NT 3.51";
				break;
			case 1381:
				sRet = @"Windows NT 4.0";
				break;
			case 1998:
				sRet = @"Windows 98";
				break;
			case 2195:
				sRet = @"Windows 2000";
				break;
			case 2222:
				sRet = @"Windows 98 Second Edition (SE)";
				break;
			case 2600:
				sRet = @"Windows XP, Service Pack 3";
				break;
			case 3000:
				sRet = @"Windows Me";
				break;
			case 3790:
				sRet = @"Windows Server 2003, Service Pack 2";
				break;
			case 4500:
				sRet = @"Windows Home Server";
				break;
			case 6000:
				sRet = @"Windows Vista";
				break;
			case 6001:
				sRet = @"Windows Vista, Service Pack 1";
				break;
			case 6002:
				sRet = @"Windows Vista, Service Pack 2";
				break;
			case 6003:
				sRet = @"Windows Server 2008, Service Pack 2";
				break;
			case 7600:
				sRet = @"Windows 7";
				break;
			case 7601:
				sRet = @"Windows 7, Service Pack 1";
				break;
			case 8400:
				sRet = @"Windows Home Server 2011";
				break;
			case 9200:
				sRet = @"Windows 8";
				break;
			case 9600:
				sRet = @"Windows 8.1";
				break;

			case 10240:
				sRet = @"Windows 10, Version 1507";
				break;
			case 10586:
				sRet = @"Windows 10, Version 1511";
				break;
			case 14393:
				sRet = @"Windows 10, Version 1607";
				break;
			case 15063:
				sRet = @"Windows 10, Version 1703";
				break;
			case 16299:
				sRet = @"Windows 10, Version 1709";
				break;
			case 17134:
				sRet = @"Windows 10, Version 1803";
				break;
			case 17763:
				sRet = @"Windows 10, Version 1809";
				break;
			case 18362:
				sRet = @"Windows 10, Version 1903";
				break;
			case 18363:
				sRet = @"Windows 10, Version 1909";
				break;
			case 19041:
				sRet = @"Windows 10, Version 2004";
				break;
			case 19042:
				sRet = @"Windows 10, Version 20H2";
				break;
			case 19043:
				sRet = @"Windows 10, Version 21H1";
				break;
			case 19044:
				sRet = @"Windows 10, Version 21H2";
				break;
			case 19045:
				sRet = @"Windows 10, Version 22H2";
				break;
			case 20348:
				sRet = @"Windows Server 2022";
				
				break;
			case 22000:
				sRet = @"Windows 11, Version 21H2";
				break;
			case 22621:
				sRet = @"Windows 11, Version 22H2";
				break;

			}
			return sRet;
		}

		/// <summary>
		/// Produces FontConverter's culture-invariant text, which DeserializeFontObject reads back.
		/// Any conversion error yields an empty string.
		/// </summary>
		static public string SerializeFontObject(Font fnt)
		{
			var converter = new FontConverter();
			try
			{
				return converter.ConvertToInvariantString(fnt);
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Falls back to Arial 8 both when conversion throws and when it returns null, since a null
		/// cast to Font passes to the ?? operator.
		/// </summary>
		static public Font DeserializeFontObject(string fnt)
		{
			try
			{
				var converter = new FontConverter();
				return (Font)converter.ConvertFromInvariantString(fnt) ?? new Font("Arial", 8);
			}
			catch (Exception)
			{
				return new Font("Arial", 8);
			}
		}

		/// <summary>
		/// Only the Controls tree is walked, and a matched TextBox's own children are not visited.
		/// MaskedTextBox and RichTextBox derive from TextBoxBase rather than TextBox, so they keep
		/// their colors.
		/// </summary>
		public static void SetTextBoxBackColor(Control Page, Color clr)
		{
			//this function will go through the controls on a page and set the back color of any text boxes it finds
			foreach (Control ctrl in Page.Controls)
			{
				//if the current control is a text box set it's backcolor
				if (ctrl is TextBox)
					ctrl.BackColor = clr;
				//else recursively call this method passing the current control
				//as the "Page" so that we can continue down the path of the tree
				else if (ctrl.Controls.Count > 0)
					SetTextBoxBackColor(ctrl, clr);
			}
		}

		public static void SetTextBoxForColor(Control Page, Color clr)
		{
			//this function will go through the controls on a page and set the ForColor of any text boxes it finds
			foreach (Control ctrl in Page.Controls)
			{
				//if the current control is a text box set it's ForColor
				if (ctrl is TextBox)
					ctrl.ForeColor = clr;
				//else recursively call this method passing the current control
				//as the "Page" so that we can continue down the path of the tree
				else if (ctrl.Controls.Count > 0)
					SetTextBoxForColor(ctrl, clr);
			}
		}

		/// <summary>
		/// LinkLabel derives from Label, so link labels are recolored too.
		/// </summary>
		public static void SetLabelForColor(Control Page, Color clr)
		{
			//this function will go through the controls on a page and set the ForColor of any labels it finds
			foreach (Control ctrl in Page.Controls)
			{
				//if the current control is a label set it's ForColor
				if (ctrl is Label)
					ctrl.ForeColor = clr;
				//else recursively call this method passing the current control
				//as the "Page" so that we can continue down the path of the tree
				else if (ctrl.Controls.Count > 0)
					SetLabelForColor(ctrl, clr);
			}
		}

		/// <summary>
		/// CheckedListBox derives from ListBox, so it also matches this type test.
		/// </summary>
		public static void SetListBoxBackColor(Control Page, Color clr)
		{
			//this function will go through the controls on a page and set the backcolor of any listBoxes it finds
			foreach (Control ctrl in Page.Controls)
			{
				//if the current control is a ListBox set it's backcolor
				if (ctrl is ListBox)
					ctrl.BackColor = clr;
				//else recursively call this method passing the current control
				//as the "Page" so that we can continue down the path of the tree
				else if (ctrl.Controls.Count > 0)
					SetListBoxBackColor(ctrl, clr);
			}
		}

		public static void SetListBoxForColor(Control Page, Color clr)
		{
			//this function will go through the controls on a page and set the ForColor of any listBox it finds
			foreach (Control ctrl in Page.Controls)
			{
				//if the current control is a listBox set it's ForColor
				if (ctrl is ListBox)
					ctrl.ForeColor = clr;
				//else recursively call this method passing the current control
				//as the "Page" so that we can continue down the path of the tree
				else if (ctrl.Controls.Count > 0)
					SetListBoxForColor(ctrl, clr);
			}
		}
		//Clear fields for new entry

		public static void ClearFields(Control page)
		{
			//this function will go through the controls on a page and clear  of any text boxes it finds
			foreach (Control ctrl in page.Controls)
			{
				//if the current control is a text box set it's text to null
				if (ctrl is TextBox)
					ctrl.Text = "";
				//else recursively call this method passing the current control
				//as the "Page" so that we can continue down the path of the tree
				else if (ctrl.Controls.Count > 0)
					ClearFields(ctrl);
			}
		}

		

		/// <summary>
		/// True only for a non-empty string made entirely of Unicode decimal digits: "123" is true,
		/// while "-1" and "1.5" are false. A null argument passes the first test and then throws at
		/// ToCharArray.
		/// </summary>
		public static bool IsNumeric(string s)
		{
			// IsDigit returns true if all chars are digits; empty text is no number
			bool rc = s != "";
			// The loop does not stop at the first non-digit; once rc is false, it stays false.
			foreach (char c in s.ToCharArray())
			{
				rc = (rc && Char.IsDigit(c));
			}
			return rc;
		}
		/// <summary>
		/// Any code not listed, including null or a lowercase letter such as "e", falls to the
		/// default and yields "Club".
		/// </summary>
		public static string ConvertClass(string ID)

		{
			string classID = null;

			switch (ID)
			{
			case "A":
				classID = "Advanced";
				break;
			case "E":
				classID = "Extra";
				break;
			case "G":
				classID = "General";
				break;
			case "N":
				classID = "Novice";
				break;
			case "P":
				classID = "Technician Plus";
				break;
			case "T":
				classID = "Technician";
				break;
			default:
				classID = "Club";
				break;
			}
			return classID;
		}
		/// <summary>
		/// Counts each ReadLine result, so a last line without a trailing newline still counts and
		/// an empty file gives 0.
		/// </summary>
		public static int LineCount(string filename)
		{
			int lines = 0;
			StreamReader file = File.OpenText(filename);
			while (file.ReadLine() != null)
				lines += 1;
			file.Close();
			return lines;
		}

		/// <summary>
		/// Writes the source lines into consecutive files of NumberOfLines lines each, beside the
		/// source. TotalLines must be at least the real line count, or OCount runs past
		/// OutputNames. A NumberOfLines of zero throws at the division.
		/// </summary>
		public static void SplitFile(string Filename, int NumberOfLines, int TotalLines)
		{

			ProgressForm pf = new ProgressForm();
			pf.lblStatus.Text = "Splitting " + Filename;
			var sourceFile = new FileInfo(Filename);
			string CurLine;
			StreamReader reader = File.OpenText(sourceFile.FullName);
			// For example, 2500 lines split by 1000 gives 3 names holding 1000, 1000 and 500
			// lines. Exactly 2000 lines also gives 3 names, but the third file is never created.
			string[] OutputNames = new string[TotalLines / NumberOfLines + 1];
			int OCount = 0, LCount = 0;
			pf.ProgressBar1.Visible = false;
			pf.Show();

			for (int i = 0; i <= OutputNames.Length - 1; i++)

			{
				// The part number goes in front of the original file name, e.g. "2_data.txt".
				OutputNames[i] = sourceFile.DirectoryName + "\\" + (i + 1).ToString() + "_" + sourceFile.Name;
			}


			pf.lblStatus.Text = OutputNames[OCount];
			StreamWriter Output = File.CreateText(OutputNames[OCount]);
			while ((CurLine = reader.ReadLine()) != null)
			{
				// The LCount > 0 test stops a switch before the first line, since 0 % N is 0. A
				// new file opens only when another line actually arrives.
				if (LCount > 0 && LCount % NumberOfLines == 0)
				{
					Output.Close();
					OCount = OCount + 1;
					Output = File.CreateText(OutputNames[OCount]);
					pf.lblStatus.Text = OutputNames[OCount];
					// DoEvents lets the progress form repaint during this long loop on the UI
					// thread.
					Application.DoEvents();
				}
				Output.WriteLine(CurLine);
				LCount = LCount + 1;
				Application.DoEvents();
			}
			Output.Close();
			reader.Close();
			pf.Close();

		}


		/// <summary>
		/// Returns an empty string when the key is missing or the value is absent. It also does so
		/// on any exception, including a non-string value that fails the (string) cast.
		/// </summary>
		public static string HKLM_GetString(string path, string key)
		{
			try
			{
				Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path);
				if (rk == null) return ""; return (string)rk.GetValue(key, "");
			}
			catch { return ""; }
		}

		/// <summary>
		/// For example, ProductName "Windows 10 Pro" with an empty CSDVersion gives "Microsoft
		/// Windows 10 Pro". A CSDVersion such as "Service Pack 1" is appended after a space.
		/// </summary>
		public static string FriendlyName()
		{
			string ProductName = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName");
			string CSDVersion = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CSDVersion");
			if (ProductName != "")
			{
				return (ProductName.StartsWith("Microsoft") ? "" : "Microsoft ") + ProductName + (CSDVersion != "" ? " " + CSDVersion : "");
			}
			return "";
		}
		/// <summary>
		/// Takes a complete request URL and reads the first result's location only when the status
		/// reads "ok" in any letter case. On any error it shows a message box and returns the -999
		/// values.
		/// </summary>
		public static MaidenheadLocator.LatLong ParseGoogle(string address)
		{
			MaidenheadLocator.LatLong Ret = new MaidenheadLocator.LatLong();
			try
			{
				// -999 lies outside every valid latitude and longitude, so callers can tell that
				// no coordinates were found.
				Ret.Lat = -999;
				Ret.Long = -999;
				Stream geoCodeRespStream = WebRequest.Create(new Uri(address)).GetResponse().GetResponseStream();
				StreamReader geoCodeReader = new StreamReader(geoCodeRespStream, Encoding.UTF8);
				var xmlDocGeoCode = new XmlDocument();
				xmlDocGeoCode.LoadXml(geoCodeReader.ReadToEnd());
				geoCodeReader.Close();

				if (xmlDocGeoCode.SelectSingleNode("/GeocodeResponse/status").InnerText.ToLower() == "ok")
				{
					XmlNode latNode = xmlDocGeoCode.SelectSingleNode("/GeocodeResponse/result/geometry/location/lat");
					XmlNode longNode = xmlDocGeoCode.SelectSingleNode("/GeocodeResponse/result/geometry/location/lng");
					Ret.Lat = Convert.ToDouble(latNode.InnerText, CultureInfo.InvariantCulture);
					Ret.Long = Convert.ToDouble(longNode.InnerText, CultureInfo.InvariantCulture);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("An error has occured requesting data from Google.\n" + ex.Message, "Google Request Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
			return Ret;
		}

		/// <summary>
		/// Builds the URL from the address itself, unlike ParseGoogle. With no try/catch, network
		/// and XML errors reach the caller, and an Error value other than "0" leaves the -999
		/// values.
		/// </summary>
		public static MaidenheadLocator.LatLong ParseYahoo(string address)
		{
			MaidenheadLocator.LatLong Ret = new MaidenheadLocator.LatLong();

			string url = YahooLoc.Replace("[address]", address).Replace("[idhere]", YahooID);

			Ret.Lat = -999;
			Ret.Long = -999;
			Stream geoCodeRespStream = WebRequest.Create(new Uri(url)).GetResponse().GetResponseStream();
			StreamReader geoCodeReader = new StreamReader(geoCodeRespStream, Encoding.UTF8);
			var xmlDocGeoCode = new XmlDocument();
			xmlDocGeoCode.LoadXml(geoCodeReader.ReadToEnd());
			geoCodeReader.Close();

			if (xmlDocGeoCode.SelectSingleNode("/ResultSet/Error").InnerText == "0")
			{
				XmlNode latNode = xmlDocGeoCode.SelectSingleNode("/ResultSet/Result/latitude");
				XmlNode longNode = xmlDocGeoCode.SelectSingleNode("/ResultSet/Result/longitude");
				Ret.Lat = Convert.ToDouble(latNode.InnerText, CultureInfo.InvariantCulture);
				Ret.Long = Convert.ToDouble(longNode.InnerText, CultureInfo.InvariantCulture);
			}

			return Ret;
		}

		/// <summary>
		/// Delimiters are removed from header and cell text rather than quoted, so "Smith, John" is
		/// written as "Smith John". The delimiter goes between columns only, never after the last
		/// one.
		/// </summary>
		public static void ExportDGVToCSV(string strExportFileName, System.Windows.Forms.DataGridView DataGridView, bool blnWriteColumnHeaderNames = false, string strDelimiterType = ",")
		{
			StreamWriter sw;
			string strDelimiter;
			int intNoColsMinus1;
			string strLine;

			sw = File.CreateText(strExportFileName);
			strDelimiter = strDelimiterType;
			intNoColsMinus1 = DataGridView.Columns.Count - 1;
			strLine = "";
			if (blnWriteColumnHeaderNames)
			{
				for (int intCtr = 0; intCtr <= intNoColsMinus1; intCtr++)
				{
					strLine = strLine + DataGridView.Columns[intCtr].HeaderText.Replace(strDelimiter, "");
					strLine = strLine + (intCtr < intNoColsMinus1 ? strDelimiter : "");
				}
				sw.WriteLine(strLine);
			}
			for (int intCtr2 = 0; intCtr2 <= DataGridView.Rows.Count - 1; intCtr2++)
			{
				strLine = "";
				for (int intCtr = 0; intCtr <= intNoColsMinus1; intCtr++)
				{
					try
					{
						// A cell whose Value is null throws here. The catch leaves that field
						// empty, and the delimiter is still added below.
						strLine = strLine + DataGridView.Rows[intCtr2].Cells[intCtr].Value.ToString().Replace(strDelimiter, "");
					}
					catch (NullReferenceException)
					{
					}

					strLine = strLine + (intCtr < intNoColsMinus1 ? strDelimiter : "");
				}
				sw.WriteLine(strLine);
			}
			sw.Close();
			MessageBox.Show("Done!");
		}
		/// <summary>
		/// This changes the grid's copy mode and selects all of its cells as lasting side effects.
		/// GetClipboardContent returns a DataObject without writing the system clipboard, and its
		/// CSV text is saved directly.
		/// </summary>
		public static void SaveDataGridViewToCSV(string filename, DataGridView dataGridView1)
		{
			// Choose whether to write header. Use EnableAlwaysIncludeHeaderText to include the headers
			dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			// Select all the cells
			dataGridView1.SelectAll();
			// Copy (set clipboard)
			DataObject dataObj = dataGridView1.GetClipboardContent();
			// Paste (get the clipboard and serialize it to a file)
			File.WriteAllText(filename, dataObj.GetText(TextDataFormat.CommaSeparatedValue));
		}

		/// <summary>
		/// For example, ("a.b.c", ".", "-") gives "a.b-c". The string overload of LastIndexOf
		/// compares using the current culture.
		/// </summary>
		public static string ReplaceLastOccurrence(string Source, string Find, string Replace)
		{
			int place = Source.LastIndexOf(Find);

			if (place == -1)
				return Source;

			string result = Source.Remove(place, Find.Length).Insert(place, Replace);
			return result;
		}

		/// <summary>
		/// Unlike the single-argument overload, this accepts signs, separators and decimals as
		/// allowed by numberStyle and the current culture. Under a culture that uses a comma
		/// decimal separator, "1,5" parses.
		/// </summary>
		public static bool IsNumeric(string input, NumberStyles numberStyle)
		{
			double result;
			return Double.TryParse(input, numberStyle, CultureInfo.CurrentCulture, out result);
		}

		static public string[] CsvParser(string csvText)
		{
			// Splits only at commas followed by an even number of quotes up to the end, i.e.
			// commas outside quoted fields. For example, a,"b,c",d gives a, "b,c" and d, with the
			// quotes kept in the token.
			string[] tokens = System.Text.RegularExpressions.Regex.Split(csvText, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

			return tokens;
		}
	}

	/// <summary>
	/// Locator math works on six-character locators: two field letters A–R, two square digits and
	/// two subsquare letters A–X. Longitude comes first in each pair.
	/// </summary>
	public class MaidenheadLocator
	{
		// Convert from Maidenhead grid square locator to latitude and 
		// longitude (in degrees).
		public class LatLong
		{
			public double Lat;
			public double Long;
			public string County;
			/// <summary>
			/// Set only by GeoCode, as its success flag. The other producers signal failure with
			/// -999 values instead.
			/// </summary>
			public bool valid;
			/// <summary>
			/// The hemisphere letter is chosen from the sign, with zero counted as N and E.
			/// </summary>
			public override string ToString()
			{
				return Lat.ToString(".") + ((Lat >= 0) ? "N" : "S") + " " + Long.ToString(".") + ((Long >= 0) ? "E" : "W");
			}

			/// <summary>
			/// Only an exact equality test returning 0 or -1, not an ordering. Distance and Azimuth
			/// use it to return 0 for identical points.
			/// </summary>
			public int CompareTo(object to)
			{
				if (to is LatLong)
					if (Lat == ((LatLong)to).Lat && Long == ((LatLong)to).Long)
						return 0;
				return -1;
			}
		}

		/// <summary>
		/// Accepts letters in either case and returns the center of the subsquare. For example,
		/// "FN31pr" gives longitude 180−100−6−1.25−0.0417 = 72.7083, negated to −72.7083, and
		/// latitude −90+130+1+0.7083+0.0208 = 41.7292. Anything other than six characters throws
		/// FormatException.
		/// </summary>
		public static LatLong LocatorToLatLong(String locator)
		{
			locator = locator.Trim().ToUpper();

			if (!Regex.IsMatch(locator, @"^[A-R]{2}[0-9]{2}[A-X]{2}$")) throw new FormatException("Invalid locator format");
			LatLong Ret = new LatLong();
			char[] ch = locator.ToCharArray();

			UInt16 Field1Lon = (UInt16)(ch[0] - 'A');
			UInt16 Square1Lon = (UInt16)(ch[2] - '0');
			UInt16 Subsq1Lon = (UInt16)(ch[4] - 'A');
			// This is the west offset of the subsquare center, measured from +180. It is negated
			// when stored, which equals −180 + 20F + 2S + s/12 + 1/24.
			double base_lon = 180.0 - 20.0 * Field1Lon - 2.0 * Square1Lon - Subsq1Lon / 12.0 - 1.0 / 24.0;
			UInt16 Field1Lat = (UInt16)(ch[1] - 'A');
			UInt16 Square1Lat = (UInt16)(ch[3] - '0');
			UInt16 Subsq1Lat = (UInt16)(ch[5] - 'A');

			double base_lat = -90 + 10.0 * Field1Lat + Square1Lat + Subsq1Lat / 24.0 + 1.0 / 48.0;

			Ret.Lat = base_lat;
			Ret.Long = -base_lon;
			return Ret;
		}

		public static string LatLongToLocator(LatLong ll)
		{
			return LatLongToLocator(ll.Lat, ll.Long);
		}

		/// <summary>
		/// Truncates at each level and always emits uppercase. For example, 41.7292, −72.7083
		/// normalizes to 131.7292, 107.2917 and yields F, N, 3, 1, P (trunc 15.5) and R (trunc
		/// 17.5): "FN31PR". Exactly 90 or 180 gives 'S', which LocatorToLatLong rejects.
		/// </summary>
		public static string LatLongToLocator(double lat, double lon)
		{
			UInt16 Field, Square, Extsq, Subsq;

			char[] loc = new char[6];

			// normalise to 0 <= lat <= 180, 0 <= lon <= 360
			lat = lat + 90;
			lon = lon + 180;

			Field = (UInt16)(lon / 20);
			lon -= (Field * 20);
			loc[0] = (char)('A' + Field);

			// Field is reused here for the latitude letter, and again below for the subsquare
			// latitude.
			Field = (UInt16)Math.Truncate(lat / 10.0);
			lat -= Field * 10;
			loc[1] = (char)('A' + Field);

			Square = (UInt16)Math.Truncate(lon / 2.0);
			Extsq = (UInt16)Math.Truncate(lat);
			lon -= Square * 2;
			lat -= Extsq;
			loc[2] = (char)('0' + Square);
			loc[3] = (char)('0' + Extsq);

			Subsq = (UInt16)Math.Truncate(12.0 * lon);
			Field = (UInt16)Math.Truncate(24.0 * lat);
			loc[4] = (char)('A' + Subsq);
			loc[5] = (char)('A' + Field);

			return loc[0].ToString() + loc[1].ToString() + loc[2].ToString() + loc[3].ToString() + loc[4].ToString() + loc[5].ToString();
		}

		public static double RadToDeg(double rad)
		{
			return (rad / Math.PI) * 180.0;
		}

		public static double DegToRad(double deg)
		{
			return (deg / 180.0) * Math.PI;
		}

		// Compute the distance between two points
		// See Meeus "Astronomical Algorithms" (aka "AA") chapter 24 page 158
		public static double Distance(String A, String B)
		{
			return Distance(LocatorToLatLong(A), LocatorToLatLong(B));
		}

		/// <summary>
		/// Returns the great-circle distance on a 6367 km sphere, scaled by the unit chosen in
		/// Settings.Distance. For example, a central angle of 0.1 rad gives 636.7 km, or 343.2 at
		/// the nautical factor.
		/// </summary>
		public static double Distance(LatLong A, LatLong B)
		{
			// Returning early for identical points avoids C rounding slightly above 1, which would
			// make the square root below NaN.
			if (A.CompareTo(B) == 0) return 0;

			double latA = DegToRad(A.Lat);
			double lonA = DegToRad(A.Long);
			double latB = DegToRad(B.Lat);
			double lonB = DegToRad(B.Long);

			// Compute distance:
			// AA eqn 24.2, 24.3
			double C = Math.Cos(lonB - lonA) * Math.Cos(latB) * Math.Cos(latA) + Math.Sin(latB) * Math.Sin(latA);
			// The atan of the absolute ratio lies in 0..π/2, and the next line folds it into
			// π/2..π when C is negative. When C is exactly 0, the ratio is infinite and atan gives
			// π/2.
			double c = Math.Atan(Math.Abs(Math.Sqrt(1 - C * C) / C));
			if (C < 0) c = Math.PI - c;
			return 6367.0 * c * Globals.DIST_FACTOR[Globals.Settings.Distance];
		}

		/// <summary>
		/// Both locators must be valid six-character strings, or FormatException is thrown. The
		/// bearing is measured between subsquare centers.
		/// </summary>
		public static double Azimuth(String A, String B)
		{
			return Azimuth(LocatorToLatLong(A), LocatorToLatLong(B));
		}

		/// <summary>
		/// Returns the bearing from A to B in degrees, clockwise from north, within 0 to under 360.
		/// For example, two points on the equator with B east of A give C = 0, so the ratio is
		/// infinite, az = π/2 and the result is 90.
		/// </summary>
		public static double Azimuth(LatLong A, LatLong B)
		{
			if (A.CompareTo(B) == 0) return 0;

			double latA = DegToRad(A.Lat);
			double lonA = DegToRad(A.Long);
			double latB = DegToRad(B.Lat);
			double lonB = DegToRad(B.Long);

			// Compute distance:
			// AA eqn 24.2, 24.3
			double C = Math.Cos(lonA - lonB) * Math.Cos(latA) * Math.Cos(latB) + Math.Sin(latA) * Math.Sin(latB);
			double c = Math.Atan(Math.Abs(Math.Sqrt(1 - C * C) / C));
			if (C < 0) c = Math.PI - c;

			// Compute azimuth:
			// AA eqn 24.5
			double y = Math.Sin(lonB - lonA) * Math.Cos(latB) * Math.Cos(latA);
			C = Math.Sin(latB) - Math.Sin(latA) * Math.Cos(c);
			double az = Math.Atan(Math.Abs(y / C));
			// The three sign tests move az into the quadrant implied by the signs of the north
			// component C and the east component y, then wrap negatives into 0..2π.
			if (C < 0) az = Math.PI - az;
			if (y < 0) az = -az;
			if (az < 0) az += Math.PI * 2;
			return RadToDeg(az);
		}
		//convert xx-xx-xx.xx to decimal degrees - notation
		public static double DMStoReal(string Deg, string Min, string Sec)
		{
			double valDbl, minDbl, secDbl;
			char Hemi;
			int Dir = 1;
			Hemi = Deg[0];
			Deg = Deg.Remove(0, 1);
			valDbl = Convert.ToDouble(Deg);
			minDbl = Convert.ToDouble(Min);
			secDbl = Convert.ToDouble(Sec);
			if (Hemi == 'S' | Hemi == 'W')
				Dir = -1;
			return (valDbl + ((minDbl + secDbl / 60) / 60)) * Dir;
		}
		public struct Numbers
		{
			public int ip;
			public double fp;
		}

		/// <summary>
		/// Truncates toward zero, e.g. 72.75 gives 72 and 0.75. For negative input both parts are
		/// negative, which is why RealtoDMS passes an absolute value.
		/// </summary>
		public static Numbers Num(double x)
		{
			Numbers temp= default(Numbers);
			temp.ip = (int)x;
			temp.fp = x - temp.ip;
			return temp;
		}

		/// <summary>
		/// Drops the sign. For example, 72.7083 gives "072-42-30.00". Seconds are rounded only when
		/// formatted, so a value just under a whole minute can print as "60.00".
		/// </summary>
		public static string RealtoDMS(double value)
		{
			string deg, min, sec;

			Numbers temp = Num(Math.Abs(value));
			deg = temp.ip.ToString("000");
			temp = Num(temp.fp * 60);
			min = temp.ip.ToString("00");
			sec = (temp.fp * 60).ToString("00.00");
			return deg + "-" + min + "-" + sec;
		}

		/// <summary>
		/// Unlike ParseGoogle, the address is escaped into the URL, there is no status check and no
		/// message box, and failure is reported only through valid. Lat and Long stay 0 unless
		/// parsed.
		/// </summary>
		public static LatLong GeoCode(string address)
		{
			LatLong Ret = new LatLong();
			Ret.valid = false;
			try
			{
				XDocument xdoc;
				using (WebResponse response = WebRequest.Create(string.Format("http://maps.googleapis.com/maps/api/geocode/xml?address={0}&sensor=false", Uri.EscapeDataString(address))).GetResponse())
					xdoc = XDocument.Load(response.GetResponseStream());
				var location = xdoc.Element("GeocodeResponse").Element("result").Element("geometry").Element("location");
				Ret.Lat = Convert.ToDouble(location.Element("lat").Value, CultureInfo.InvariantCulture);
				Ret.Long = Convert.ToDouble(location.Element("lng").Value, CultureInfo.InvariantCulture);
				// Only the first type element of each address component is compared. If no county
				// is found, First throws after Lat and Long are already set, so valid is false
				// even though coordinates are present.
				Ret.County = xdoc.Descendants("result").First().Descendants("address_component").Where(s => s.Descendants("type").First().Value == "administrative_area_level_2").Select(s => s.Element("long_name").Value).First();
				Ret.valid = true;
			}
			catch (Exception)
			{
				Ret.valid = false;
			}
			return Ret;
		}

	}
}
