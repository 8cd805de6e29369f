// Stand-in for the maker's product-update server, a server that can't be had.
// It answers on the loopback address the caller gives:
//  - the iAutoUpdates WCF contract (CheckForNewVersion, GetVersion) as a BasicHttpBinding (SOAP 1.1) service,
//    each reply a serialized BaseWebResponse encrypted with Triple DES as WcfService.DecryptWcfByteArray expects;
//  - the DataAccess service Execute, as the SOAP web service (namespace wtWebServices) and as the WCF service
//    (iWcfDataAccess), for the Products and ProductUpdates data access classes, playing their au5_* stored
//    procedures on the catalogue it keeps.
// The catalogue: installer files named <AppName>-<Major>.<Minor>.<Build>.<Revision>[.ext] in the --catalogue folder,
// one product per AppName; Save/Delete through Execute change it in memory.
//
//   mono UpdateServer.exe http://127.0.0.1:<port>/ [--catalogue <folder>] [--password <password>]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Updater.BusinessObjects;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace UpdateServer
{
	public class Program
	{
		// The key WcfService.DecryptWcfByteArray decrypts with
		private const string c_wcfKey = "Weldetra.Framework.BaseObjects.DataAccess.Wcf";
		private const string c_soapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

		private readonly object m_lock = new object();
		private readonly ProductCollection m_products = new ProductCollection();
		private readonly ProductUpdateCollection m_productUpdates = new ProductUpdateCollection();
		private int m_lastProductID = 0;
		private int m_lastProductUpdateID = 0;
		private string m_password = null;

		public static int Main(string[] p_args)
		{
			if (p_args.Length < 1 || !p_args[0].StartsWith("http://"))
			{
				Console.Error.WriteLine("usage: UpdateServer.exe http://127.0.0.1:<port>/ [--catalogue <folder>] [--password <password>]");
				return 2;
			}

			Program l_server = new Program();
			for (int i = 1; i + 1 < p_args.Length; i += 2)
			{
				if (p_args[i] == "--catalogue")
					l_server.LoadCatalogue(p_args[i + 1]);
				else if (p_args[i] == "--password")
					l_server.m_password = p_args[i + 1];
			}

			HttpListener l_listener = new HttpListener();
			l_listener.Prefixes.Add(p_args[0].EndsWith("/") ? p_args[0] : p_args[0] + "/");
			l_listener.Start();
			Console.WriteLine("Update server listening on {0} ({1} products, {2} versions)", p_args[0], l_server.m_products.Count, l_server.m_productUpdates.Count);
			Console.Out.Flush();

			while (true)
			{
				HttpListenerContext l_context = l_listener.GetContext();
				System.Threading.ThreadPool.QueueUserWorkItem(p_state => l_server.Answer(l_context));
			}
		}

		#region Catalogue
		private void LoadCatalogue(string p_folder)
		{
			Regex l_name = new Regex(@"^(.+)-(\d+)\.(\d+)\.(\d+)\.(\d+)(\.[^.]*)?$");
			List<string> l_files = new List<string>(Directory.GetFiles(p_folder));
			l_files.Sort(StringComparer.Ordinal);

			foreach (string l_file in l_files)
			{
				Match l_match = l_name.Match(Path.GetFileName(l_file));
				if (!l_match.Success)
					continue;

				Product l_product = FindProduct(l_match.Groups[1].Value);
				if (l_product == null)
				{
					l_product = new Product();
					l_product.AppName = l_match.Groups[1].Value;
					l_product.ProductID = ++m_lastProductID;
					m_products.Add(l_product);
				}

				ProductUpdate l_update = new ProductUpdate();
				l_update.ProductUpdateID = ++m_lastProductUpdateID;
				l_update.ProductID = l_product.ProductID;
				l_update.Major = int.Parse(l_match.Groups[2].Value);
				l_update.Minor = int.Parse(l_match.Groups[3].Value);
				l_update.Build = int.Parse(l_match.Groups[4].Value);
				l_update.Revision = int.Parse(l_match.Groups[5].Value);
				l_update.Installer = File.ReadAllBytes(l_file);
				m_productUpdates.Add(l_update);
			}
		}

		private Product FindProduct(string p_appName)
		{
			foreach (Product l_product in m_products)
			{
				if (string.Equals(l_product.AppName, p_appName, StringComparison.OrdinalIgnoreCase))
					return l_product;
			}
			return null;
		}

		private static Version VersionOf(ProductUpdate p_update)
		{
			return new Version(p_update.Major, p_update.Minor, p_update.Build, p_update.Revision);
		}
		#endregion

		#region SOAP
		private void Answer(HttpListenerContext p_context)
		{
			string l_reply;
			int l_status = 200;

			try
			{
				XmlDocument l_request = new XmlDocument();
				l_request.Load(p_context.Request.InputStream);
				XmlNamespaceManager l_ns = new XmlNamespaceManager(l_request.NameTable);
				l_ns.AddNamespace("s", c_soapNamespace);
				XmlElement l_call = (XmlElement)l_request.SelectSingleNode("/s:Envelope/s:Body/*", l_ns);
				Dictionary<string, string> l_args = new Dictionary<string, string>();
				foreach (XmlNode l_node in l_call.ChildNodes)
				{
					if (l_node is XmlElement)
						l_args[l_node.LocalName] = l_node.InnerText;
				}

				List<KeyValuePair<string, byte[]>> l_results = new List<KeyValuePair<string, byte[]>>();
				lock (m_lock)
				{
					switch (l_call.LocalName)
					{
						case "CheckForNewVersion":
							l_results.Add(Result(l_call, Encrypt(CheckForNewVersion(l_args["p_applicationName"], l_args["p_applicationVersion"], Arg(l_args, "p_password")))));
							break;
						case "GetVersion":
							l_results.Add(Result(l_call, Encrypt(GetVersion(int.Parse(l_args["p_productUpdateID"]), int.Parse(l_args["p_productID"]), Arg(l_args, "p_password")))));
							break;
						case "Execute":
							byte[] l_data = Convert.FromBase64String(l_args["p_request"]);
							BaseWebResponse l_response = Execute(BaseWebRequest.Deserialize(l_data, true), Arg(l_args, "p_webservicePassword"));
							if (l_call.NamespaceURI != "wtWebServices")
							{
								// the WCF form of the DataAccess service (iWcfDataAccess) encrypts its reply
								l_results.Add(Result(l_call, new BaseEncryptor(c_wcfKey).Encrypt3DESArray(BaseSerializers.BinarySerialize(l_response, true))));
								break;
							}
							l_results.Add(Result(l_call, BaseSerializers.BinarySerialize(l_response, true)));
							l_results.Add(new KeyValuePair<string, byte[]>("p_request", l_data));
							break;
						default:
							throw new InvalidOperationException("Unknown operation " + l_call.LocalName);
					}
				}

				StringBuilder l_body = new StringBuilder();
				l_body.AppendFormat("<{0}Response xmlns=\"{1}\">", l_call.LocalName, l_call.NamespaceURI);
				foreach (KeyValuePair<string, byte[]> l_result in l_results)
					l_body.AppendFormat("<{0}>{1}</{0}>", l_result.Key, Convert.ToBase64String(l_result.Value));
				l_body.AppendFormat("</{0}Response>", l_call.LocalName);
				l_reply = l_body.ToString();
			}
			catch (Exception ex)
			{
				l_status = 500;
				l_reply = string.Format("<s:Fault><faultcode>s:Server</faultcode><faultstring>{0}</faultstring></s:Fault>", System.Security.SecurityElement.Escape(ex.Message));
			}

			byte[] l_bytes = Encoding.UTF8.GetBytes(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"{0}\"><s:Body>{1}</s:Body></s:Envelope>", c_soapNamespace, l_reply));
			p_context.Response.StatusCode = l_status;
			p_context.Response.ContentType = "text/xml; charset=utf-8";
			p_context.Response.ContentLength64 = l_bytes.Length;
			p_context.Response.OutputStream.Write(l_bytes, 0, l_bytes.Length);
			p_context.Response.Close();
		}

		private static string Arg(Dictionary<string, string> p_args, string p_name)
		{
			string l_value;
			return p_args.TryGetValue(p_name, out l_value) ? l_value : "";
		}

		private static KeyValuePair<string, byte[]> Result(XmlElement p_call, byte[] p_value)
		{
			return new KeyValuePair<string, byte[]>(p_call.LocalName + "Result", p_value);
		}

		private static byte[] Encrypt(BaseWebResponse p_response)
		{
			return new BaseEncryptor(c_wcfKey).Encrypt3DESArray(BaseWebResponse.Serialize(p_response, false));
		}

		private bool PasswordOk(string p_password)
		{
			return m_password == null || m_password == p_password;
		}
		#endregion

		#region iAutoUpdates
		private BaseWebResponse CheckForNewVersion(string p_applicationName, string p_applicationVersion, string p_password)
		{
			Version l_current;
			ProductUpdate l_newest = null;

			if (!PasswordOk(p_password))
				return new BaseWebResponse(BaseWebResponse.ResultTypes.WebServiceToLocalConversionError, "Invalid password.", null);

			Product l_product = FindProduct(p_applicationName);
			if (l_product == null)
				return new BaseWebResponse(BaseWebResponse.ResultTypes.WebServiceToLocalConversionError, string.Format("Unknown product {0}.", p_applicationName), null);

			if (!Version.TryParse(p_applicationVersion, out l_current))
				return new BaseWebResponse(BaseWebResponse.ResultTypes.WebServiceToLocalConversionError, string.Format("Invalid version {0}.", p_applicationVersion), null);

			foreach (ProductUpdate l_update in m_productUpdates)
			{
				if (l_update.ProductID == l_product.ProductID && VersionOf(l_update) > l_current && (l_newest == null || VersionOf(l_update) > VersionOf(l_newest)))
					l_newest = l_update;
			}

			if (l_newest == null)
				return new BaseWebResponse(BaseWebResponse.ResultTypes.NoData, "No newer version.", null);

			// The check answers the version only; the installer comes with GetVersion
			ProductUpdate l_reply = (ProductUpdate)l_newest.Clone();
			l_reply.Installer = new byte[0];
			return new BaseWebResponse(BaseWebResponse.ResultTypes.Success, "Newer version found.", l_reply);
		}

		private BaseWebResponse GetVersion(int p_productUpdateID, int p_productID, string p_password)
		{
			if (!PasswordOk(p_password))
				return new BaseWebResponse(BaseWebResponse.ResultTypes.WebServiceToLocalConversionError, "Invalid password.", null);

			foreach (ProductUpdate l_update in m_productUpdates)
			{
				if (l_update.ProductUpdateID == p_productUpdateID && l_update.ProductID == p_productID)
					return new BaseWebResponse(BaseWebResponse.ResultTypes.Success, "", l_update.Clone());
			}

			return new BaseWebResponse(BaseWebResponse.ResultTypes.WebServiceToLocalConversionError, string.Format("Product update {0} of product {1} not found.", p_productUpdateID, p_productID), null);
		}
		#endregion

		#region DataAccess.Execute
		private BaseWebResponse Execute(BaseWebRequest p_request, string p_password)
		{
			BaseWebResponse l_response = new BaseWebResponse();
			List<string> l_names = new List<string>();
			IList l_table;
			string l_entity;

			if (!PasswordOk(p_password))
			{
				l_response.Data = new BaseResult(-1, "Invalid web service password.");
				return l_response;
			}

			switch (p_request.Instance)
			{
				case "Products":
					l_table = m_products;
					l_entity = "Product";
					break;
				case "ProductUpdates":
					l_table = m_productUpdates;
					l_entity = "ProductUpdate";
					break;
				default:
					l_response.Data = new BaseResult(-1, string.Format("Could not load {0}.{1} from {2}.", p_request.AssemblyNamespace, p_request.Instance, p_request.Assembly));
					return l_response;
			}

			foreach (BaseParameterInfo l_parameter in p_request.Parameters)
				l_names.Add(l_parameter.ParameterName);
			object[] l_data = new object[p_request.ParameterData.Count];
			p_request.ParameterData.CopyTo(l_data, 0);
			int l_count = l_names.Contains("p_count") ? (int)l_data[l_names.IndexOf("p_count")] : 0;

			try
			{
				if (l_names.Contains("p_spName"))
				{
					l_response.Data = new BaseResult(-1, string.Format("Database Error Encountered. Error: Could not find stored procedure '{0}'.", l_data[0]));
				}
				else if (l_names.Contains("p_searchParameters"))
				{
					BaseSearchParametersCollection l_search = (BaseSearchParametersCollection)l_data[0];
					StringBuilder l_where = new StringBuilder();
					foreach (string l_key in l_search.Keys)
					{
						if (l_key != "TopCount")
							l_where.AppendFormat("{0}{1} = '{2}'", l_where.Length == 0 ? "" : " AND ", l_key, l_search[l_key].Replace("'", "''"));
					}
					// a lookup sends the search parameters alone and gets partial objects
					l_response.Data = Records(l_table, l_entity, l_where.ToString(), l_count, l_names.Count == 1);
				}
				else if (l_names.Contains("p_whereClause"))
				{
					l_response.Data = Records(l_table, l_entity, (string)l_data[0], l_count, false);
				}
				else if (l_names.Contains("p_filter"))
				{
					l_response.Data = new BaseResult(0, "Results found", Select(l_table, (string)l_data[0]).Count);
				}
				else if (l_names[0] == "p_loadChildren" || l_names.Contains("p_count"))
				{
					l_response.Data = Records(l_table, l_entity, "", l_count, false);
				}
				else if (l_names.Count == 2 && l_data[0] is int)
				{
					l_response.Data = LoadOne(l_table, l_entity, (int)l_data[0]);
				}
				else if (l_names.Count == 1 && l_data[0] is int)
				{
					l_response.Data = Delete(l_table, l_entity, (int)l_data[0]);
				}
				else
				{
					l_response.Data = Save((IList)l_data[0], l_entity, p_request.Method == "Delete", (bool)l_data[1]);
					l_response.ParameterData.Add(l_data[0]);
				}
			}
			catch (Exception ex)
			{
				l_response.Data = new BaseResult(-1, string.Format("Database Error Encountered. Error: {0}", ex.Message));
			}

			return l_response;
		}

		private static int IdOf(object p_item)
		{
			return p_item is Product ? ((Product)p_item).ProductID : ((ProductUpdate)p_item).ProductUpdateID;
		}

		// au5_GetX with an ID
		private BaseResult LoadOne(IList p_table, string p_entity, int p_id)
		{
			if (p_id == 0)
				return new BaseResult(-1, string.Format("Invalid {0} ID.", p_entity));

			foreach (BaseClass l_item in p_table)
			{
				if (IdOf(l_item) == p_id)
					return new BaseResult(0, string.Format("{0} Loaded.", p_entity), Copy(l_item, false));
			}
			return new BaseResult(-1, string.Format("Could not find a {0} with the number {1}", p_entity, p_id));
		}

		// au5_GetXs, au5_FindXs, au5_LookupXs, au5_QueryXs and their incremental forms, read as the data access class reads them
		private BaseResult Records(IList p_table, string p_entity, string p_whereClause, int p_topCount, bool p_partial)
		{
			IList l_records = p_entity == "Product" ? (IList)new ProductCollection() : new ProductUpdateCollection();

			foreach (BaseClass l_item in Select(p_table, p_whereClause))
			{
				if (p_topCount > 0 && l_records.Count == p_topCount)
					break;
				l_records.Add(Copy(l_item, p_partial));
			}

			if (l_records.Count > 0)
				return new BaseResult(0, "Results found", l_records);
			return new BaseResult(1, "No Results found", l_records);
		}

		private static BaseClass Copy(BaseClass p_item, bool p_partial)
		{
			BaseClass l_copy = (BaseClass)p_item.Clone();
			l_copy.LoadedState = p_partial ? BaseClass.LoadedStates.PartialObject : BaseClass.LoadedStates.FullObject;
			if (p_partial && l_copy is ProductUpdate)
				((ProductUpdate)l_copy).Installer = new byte[0];
			l_copy.Modified = false;
			return l_copy;
		}

		// au5_DeleteX
		private BaseResult Delete(IList p_table, string p_entity, int p_id)
		{
			foreach (BaseClass l_item in p_table)
			{
				if (IdOf(l_item) == p_id)
				{
					if (l_item is Product && Select(m_productUpdates, "ProductID = " + p_id).Count > 0)
						return new BaseResult(-1, "Database Error Encountered. Error: The DELETE statement conflicted with the REFERENCE constraint of ProductUpdates.");
					p_table.Remove(l_item);
					break;
				}
			}
			return new BaseResult(0, string.Format("{0} Deleted.", p_entity));
		}

		// The save of a collection: deletes, then updates, then adds, all or none
		private BaseResult Save(IList p_items, string p_entity, bool p_delete, bool p_returnCollection)
		{
			IList l_table = p_entity == "Product" ? (IList)m_products : m_productUpdates;
			ProductCollection l_products = new ProductCollection();
			ProductUpdateCollection l_updates = new ProductUpdateCollection();
			foreach (Product l_product in m_products)
				l_products.Add(l_product);
			foreach (ProductUpdate l_update in m_productUpdates)
				l_updates.Add(l_update);
			IList l_after = p_entity == "Product" ? (IList)l_products : l_updates;

			foreach (BaseClass l_item in p_items)
			{
				if (l_item.DeletedState == BaseClass.DeletedStates.Deleted)
				{
					BaseClass l_stored = Stored(l_after, IdOf(l_item));
					if (l_stored != null)
						l_after.Remove(l_stored);
				}
			}
			foreach (ProductUpdate l_update in l_updates)
			{
				if (FindByID(l_products, l_update.ProductID) == null)
					return new BaseResult(-1, "Database Error Encountered. Error: The DELETE statement conflicted with the REFERENCE constraint of ProductUpdates.");
			}

			foreach (BaseClass l_item in p_items)
			{
				if (l_item.DeletedState == BaseClass.DeletedStates.Deleted || !l_item.Modified)
					continue;
				if (l_item.LoadedState == BaseClass.LoadedStates.PartialObject)
					return new BaseResult(-1, "Cannot add a partially loaded object.");

				int l_code = Check(l_item, l_products, l_updates);
				if (l_code < 0)
					return new BaseResult(l_code, Message(p_entity, l_code), l_item);

				BaseClass l_stored = Stored(l_after, IdOf(l_item));
				if (l_stored != null)
					l_after[l_after.IndexOf(l_stored)] = Copy(l_item, false);
				else
				{
					l_item.ObjectLocked = true;
					if (l_item is Product)
						((Product)l_item).ProductID = ++m_lastProductID;
					else
						((ProductUpdate)l_item).ProductUpdateID = ++m_lastProductUpdateID;
					l_item.ObjectLocked = false;
					l_after.Add(Copy(l_item, false));
				}
				l_item.Modified = false;
			}

			l_table.Clear();
			foreach (object l_item in l_after)
				l_table.Add(l_item);
			return new BaseResult(0, string.Format(p_delete ? "{0}s Deleted." : "{0}s Saved.", p_entity), p_returnCollection ? p_items : null);
		}

		private static BaseClass Stored(IList p_table, int p_id)
		{
			foreach (BaseClass l_item in p_table)
			{
				if (p_id != 0 && IdOf(l_item) == p_id)
					return l_item;
			}
			return null;
		}

		private static Product FindByID(ProductCollection p_products, int p_productID)
		{
			return (Product)Stored(p_products, p_productID);
		}

		// The checks of au5_AddX / au5_UpdateX; 0 when the record may be written
		private static int Check(BaseClass p_item, ProductCollection p_products, ProductUpdateCollection p_updates)
		{
			if (!p_item.IsNew() && Stored(p_item is Product ? (IList)p_products : p_updates, IdOf(p_item)) == null)
				return -1;

			if (p_item is Product)
			{
				Product l_product = (Product)p_item;
				if (string.IsNullOrEmpty(l_product.AppName))
					return -2;
				foreach (Product l_other in p_products)
				{
					if (l_other.ProductID != l_product.ProductID && string.Equals(l_other.AppName, l_product.AppName, StringComparison.OrdinalIgnoreCase))
						return -2000;
				}
				return 0;
			}

			ProductUpdate l_update = (ProductUpdate)p_item;
			if (l_update.ProductID == 0)
				return -2;
			if (FindByID(p_products, l_update.ProductID) == null)
				return -1000;
			foreach (ProductUpdate l_other in p_updates)
			{
				if (l_other.ProductUpdateID != l_update.ProductUpdateID && l_other.ProductID == l_update.ProductID && VersionOf(l_other) == VersionOf(l_update))
					return -2000;
			}
			return 0;
		}

		private static string Message(string p_entity, int p_code)
		{
			switch (p_code)
			{
				case -1:
					return p_entity == "Product" ? "Product ID is required.(Product)" : "Product Update ID is required.(ProductUpdate)";
				case -2:
					return p_entity == "Product" ? "App Name is required.(Product)" : "Product is required.(ProductUpdate)";
				case -1000:
					return "The Product you specified was not valid.(ProductUpdate.Product)";
				default:
					return p_entity == "Product" ? "App Name is already being used." : "The combination of Product, Major, Minor, Build and Revision is already being used.";
			}
		}
		#endregion

		#region Where clauses
		// The rows matching a where clause of the form: Column op value [AND Column op value ...],
		// op one of = <> != < > <= >=, value a number or a 'quoted string' (compared without case, as SQL Server does)
		private static List<BaseClass> Select(IList p_table, string p_whereClause)
		{
			List<BaseClass> l_rows = new List<BaseClass>();
			Regex l_condition = new Regex(@"\G\s*\[?(\w+)\]?\s*(<>|!=|<=|>=|=|<|>)\s*('(?:[^']|'')*'|-?\d+)\s*(AND\b|$)", RegexOptions.IgnoreCase);
			List<Match> l_conditions = new List<Match>();

			int l_position = 0;
			while (p_whereClause != null && p_whereClause.Trim() != "" && l_position < p_whereClause.Length)
			{
				Match l_match = l_condition.Match(p_whereClause, l_position);
				if (!l_match.Success)
					throw new ArgumentException(string.Format("Incorrect syntax near '{0}'.", p_whereClause.Substring(l_position).Trim()));
				l_conditions.Add(l_match);
				l_position = l_match.Index + l_match.Length;
			}

			foreach (BaseClass l_item in p_table)
			{
				bool l_matches = true;
				foreach (Match l_match in l_conditions)
				{
					PropertyInfo l_property = l_item.GetType().GetProperty(l_match.Groups[1].Value, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
					if (l_property == null)
						throw new ArgumentException(string.Format("Invalid column name '{0}'.", l_match.Groups[1].Value));

					object l_value = l_property.GetValue(l_item, null);
					string l_literal = l_match.Groups[3].Value;
					int l_compare = l_literal.StartsWith("'")
						? string.Compare(Convert.ToString(l_value), l_literal.Substring(1, l_literal.Length - 2).Replace("''", "'"), StringComparison.OrdinalIgnoreCase)
						: Convert.ToInt64(l_value).CompareTo(long.Parse(l_literal));
					switch (l_match.Groups[2].Value)
					{
						case "=": l_matches &= l_compare == 0; break;
						case "<>":
						case "!=": l_matches &= l_compare != 0; break;
						case "<": l_matches &= l_compare < 0; break;
						case ">": l_matches &= l_compare > 0; break;
						case "<=": l_matches &= l_compare <= 0; break;
						default: l_matches &= l_compare >= 0; break;
					}
				}
				if (l_matches)
					l_rows.Add(l_item);
			}
			return l_rows;
		}
		#endregion
	}
}
