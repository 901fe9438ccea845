using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
	/// <summary>
	/// WebCacher class.
	/// </summary>
	public class WebCacher : IDisposable
	{
		/// <summary>
		/// Single instance.
		/// </summary>
		protected static WebCacher _singleton = null;

		/// <summary>
		/// Web or windows mode
		/// </summary>
		protected static bool webMode = false;

		/// <summary>
		/// Memory mode
		/// </summary>
		protected static bool memoryMode = false;

		/// <summary>
		/// The cache files path.
		/// </summary>
		private DirectoryInfo _cacheFilesPath;

		/// <summary>
		/// The _disposed.
		/// </summary>
		private bool _disposed;

		/// <summary>
		/// The _no save.
		/// </summary>
		private bool _noSave;

		/// <summary>
		/// The sync root.
		/// </summary>
		private static object _syncRoot = new object();

		/// <summary>
		/// Gets or sets TipiOrdine.
		/// </summary>
		public TipiOrdineCached TipiOrdine { get; set; }

		/// <summary>
		/// Gets or sets TipiOrdineSostituzione.
		/// </summary>
		public TipiOrdineCached TipiOrdineSostituzione { get; set; }

		/// <summary>
		/// Gets or sets BlocchiAgente.
		/// </summary>
		public BlocchiCached BlocchiAgente { get; set; }

		/// <summary>
		/// Gets or sets ForceReadOnlyClienti.
		/// </summary>
		public SerializableDictionary<string, ForceReadOnlyCustomerMode> ForceReadOnlyClienti { get; set; }

		/// <summary>
		/// Capabilites cache.
		/// </summary>
		public SerializableDictionary<string, SerializableDictionary<string, object>> ServerCapabilitesCache { get; set; }

		/// <summary>
		/// Attuali
		/// </summary>
		public SerializableDictionary<string, List<string>> ListaNazioni { get; set; }

		/// <summary>
		/// Rivenditore attuale per cliente corrente
		/// </summary>
		public SerializableDictionary<string, Rivenditore> RivenditoreCache { get; set; }

		/// <summary>
		/// The am I agent.
		/// </summary>
		public SerializableDictionary<string, bool> AmIAgent { get; set; }

		/// <summary>
		/// Gets or sets ControlsValues.
		/// </summary>
		public SerializableDictionary<string, SerializableDictionary<string, List<string>>> ControlsValues { get; set; }

		/// <summary>
		/// Init web cache.
		/// </summary>
		public static void InitWeb()
		{
			webMode = true;
			// HttpContext.Current is null outside a request, which makes this line throw before
			// the session guard is reached.
			var sessionState = HttpContext.Current.Session;

			// guards
			if (sessionState == null)
			{
				throw new Exception("No HTTP session. Cannot init web cache");
			}

			// The lock keeps concurrent requests from each creating a cache object; the null check
			// runs again inside it so the first one created is kept.
			lock (_syncRoot)
			{
				if (sessionState["SessionWebCache"] == null)
				{
					sessionState["SessionWebCache"] = new WebCacher();
				}
			}
		}

		/// <summary>
		/// Init memory cache.
		/// </summary>
		public static void InitMemory()
		{
			webMode = false;
			memoryMode = true;
			// Calling it again keeps the existing instance and its contents.
			if (_singleton == null)
			{
				_singleton = new WebCacher();
			}
		}

		/// <summary>
		/// Init mono cache.
		/// </summary>
		/// <param Name="applicationStartupPath">
		/// The application startup path.
		/// </param>
		/// <param Name="ResetCache">
		/// The reset cache.
		/// </param>
		public static void InitMono(string applicationStartupPath, bool ResetCache)
		{
			webMode = false;
			var cacheFilesPath = new DirectoryInfo(Path.Combine(applicationStartupPath, "WebCaching"));

			// Reset Cache
			if (ResetCache && cacheFilesPath.Exists)
			{
				foreach (FileInfo f in cacheFilesPath.GetFiles())
				{
					f.Delete();
				}
			}

			if (!cacheFilesPath.Exists)
			{
				cacheFilesPath.Create();
			}

			// If loading fails, the folder is wiped and recreated, so one corrupt file discards
			// the whole persisted cache. _singleton has already been assigned, so the instance
			// stays usable with empty collections.
			try
			{
				// Singleton warper
				_singleton = new WebCacher(cacheFilesPath);
				_singleton.ReadCache();
			}
			catch
			{
				cacheFilesPath.Delete(true);
				cacheFilesPath.Create();
			}
		}

		/// <summary>
		/// The init multi.
		/// </summary>
		/// <param Name="applicationStartupPath">
		/// The application startup path.
		/// </param>
		/// <param Name="ResetCache">
		/// The reset cache.
		/// </param>
		public static void InitMulti(string applicationStartupPath, bool ResetCache)
		{
			webMode = false;
			var cacheFilesPath = new DirectoryInfo(Path.Combine(applicationStartupPath, "WebCaching"));

			// Reset Cache
			if (ResetCache && cacheFilesPath.Exists)
			{
				foreach (FileInfo f in cacheFilesPath.GetFiles())
				{
					f.Delete();
				}
			}

			if (!cacheFilesPath.Exists)
			{
				cacheFilesPath.Create();
			}

			// InitMulti differs from InitMono in that it ensures the folder exists and also calls
			// Restore after loading.
			try
			{
				// Singleton warper
				_singleton = new WebCacher(cacheFilesPath);
				_singleton.ReadCache();
				_singleton.Restore();
			}
			catch
			{
				cacheFilesPath.Delete(true);
				cacheFilesPath.Create();
			}
		}

		/// <summary>
		/// Gets Cache.
		/// </summary>
		public static WebCacher Cache
		{
			get
			{
				// webMode is static, so the last Init call decides for the whole process whether
				// Cache reads the session or the singleton.
				if (webMode)
				{
					var sessionState = HttpContext.Current.Session;

					// guards
					if (sessionState == null)
					{
						throw new Exception("No HTTP session. Cannot init web cache");
					}

					if (sessionState["SessionWebCache"] == null)
					{
						throw new Exception("WebCache not inited");
					}

					// A session value of another type yields null here rather than an exception.
					return sessionState["SessionWebCache"] as WebCacher;
				}

				if (_singleton == null)
				{
					throw new Exception("WebCache not inited");
				}

				return _singleton;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WebCacher"/> class.
		/// </summary>
		protected WebCacher()
		{
			// Dummy Instance
			this._noSave = true;
			this.TipiOrdine = new TipiOrdineCached();
			this.TipiOrdineSostituzione = new TipiOrdineCached();
			this.BlocchiAgente = new BlocchiCached();
			this.RivenditoreCache = new SerializableDictionary<string, Rivenditore>();
			this.ForceReadOnlyClienti = new SerializableDictionary<string, ForceReadOnlyCustomerMode>();
			this.ListaNazioni = new SerializableDictionary<string, List<string>>();
			this.ControlsValues = new SerializableDictionary<string, SerializableDictionary<string, List<string>>>();
			this.ServerCapabilitesCache = new SerializableDictionary<string, SerializableDictionary<string, object>>();
			this.AmIAgent = new SerializableDictionary<string, bool>();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WebCacher"/> class.
		/// </summary>
		/// <param Name="cacheFilesPath">
		/// The cache files Path.
		/// </param>
		protected WebCacher(DirectoryInfo cacheFilesPath)
		{
			// Only this constructor enables saving, and it needs a folder for WriteCache and
			// ReadCache to use.
			this._noSave = false;
			this._cacheFilesPath = cacheFilesPath;
			this.TipiOrdine = new TipiOrdineCached();
			this.TipiOrdineSostituzione = new TipiOrdineCached();
			this.BlocchiAgente = new BlocchiCached();
			this.RivenditoreCache = new SerializableDictionary<string, Rivenditore>();
			this.ForceReadOnlyClienti = new SerializableDictionary<string, ForceReadOnlyCustomerMode>();
			this.ListaNazioni = new SerializableDictionary<string, List<string>>();
			this.ControlsValues = new SerializableDictionary<string, SerializableDictionary<string, List<string>>>();
			this.ServerCapabilitesCache = new SerializableDictionary<string, SerializableDictionary<string, object>>();
			this.AmIAgent = new SerializableDictionary<string, bool>();
		}

		/// <summary>
		/// Reset every cached item
		/// </summary>
		public void ResetAll()
		{
			// Clear Cahce files
			if (!this._noSave)
			{
				// If the folder cannot be deleted, the method returns early and the in-memory
				// collections are not reset either.
				if (this._cacheFilesPath.Exists)
				{
					try
					{
						this._cacheFilesPath.Delete(true);
					}
					catch
					{
						return;
					}
				}

				this._cacheFilesPath.Create();
			}

			// Every in-memory collection is cleared so it matches the now empty folder.
			this.ResetTipiOrdine();
			this.ResetBlocchiAgente();
			this.RivenditoreCache.Clear();
			this.ForceReadOnlyClienti.Clear();
			this.ListaNazioni.Clear();
			this.ControlsValues.Clear();
			this.ServerCapabilitesCache.Clear();
			this.AmIAgent.Clear();
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Reset TipiOrdine Collection
		/// </summary>
		public void ResetTipiOrdine()
		{
			this.TipiOrdine.Collection.Clear();
			this.TipiOrdineSostituzione.Collection.Clear();
		}

		/// <summary>
		/// Reset blocchi agente Collection
		/// </summary>
		public void ResetBlocchiAgente()
		{
			this.BlocchiAgente.Collection.Clear();
		}

		/// <summary>
		/// The reset TipiOrdine.
		/// </summary>
		/// <param Name="serverURL">
		/// The server Uri.
		/// </param>
		public void ResetTipiOrdine(string serverURL)
		{
			// Only the first collection for the server is removed; the break also ends enumeration
			// before the modified collection is read again.
			foreach (TipoOrdineCollection tipiOrdine in this.TipiOrdine.Collection)
			{
				if (string.Equals(tipiOrdine.UriString, serverURL))
				{
					this.TipiOrdine.Remove(tipiOrdine);
					break;
				}
			}
		}

		/// <summary>
		/// The reset TipiOrdineSostituzione.
		/// </summary>
		/// <param Name="serverURL">
		/// The server Uri.
		/// </param>
		public void ResetTipiOrdineSostituzione(string serverURL)
		{
			foreach (TipoOrdineCollection tipiOrdine in this.TipiOrdineSostituzione.Collection)
			{
				if (string.Equals(tipiOrdine.UriString, serverURL))
				{
					this.TipiOrdineSostituzione.Remove(tipiOrdine);
					break;
				}
			}
		}

		/// <summary>
		/// The reset blocchi agente.
		/// </summary>
		/// <param Name="serverURL">
		/// The server Url.
		/// </param>
		public void ResetBlocchiAgente(string serverURL)
		{
			foreach (BlocchiCollection blocchiAg in this.BlocchiAgente.Collection)
			{
				if (string.Equals(blocchiAg.UriString, serverURL))
				{
					this.BlocchiAgente.Remove(blocchiAg);
					break;
				}
			}
		}

		/// <summary>
		/// The dispose.
		/// </summary>
		/// <param Name="disposeManagedResources">
		/// The dispose managed resources.
		/// </param>
		protected virtual void Dispose(bool disposeManagedResources)
		{
			// No resources are held; this only records that Dispose ran.
			if (!this._disposed)
			{
				this._disposed = true;
			}
		}

		/// <summary>
		/// The write cache.
		/// </summary>
		public void WriteCache()
		{
			// Instances made by the parameterless constructor (web and memory modes) have no
			// folder, so they never touch disk.
			if (this._noSave)
			{
				return;
			}

			// Each public property goes to its own "<PropertyName>.xml" file, which is the name
			// ReadCache looks for, so renaming a property orphans its file.
			foreach (PropertyDescriptor f in TypeDescriptor.GetProperties(this))
			{
				var fileName = f.Name + ".xml";
				if (!this._cacheFilesPath.Exists)
				{
					try
					{
						this._cacheFilesPath.Create();
					}
					catch
					{
					}
				}

				var val = f.GetValue(this);
				try
				{
					var file = new FileInfo(Path.Combine(this._cacheFilesPath.FullName, fileName));

					// clear old file if exist
					if (file.Exists)
					{
						try
						{
							// The old file is deleted before writing, so a failed serialization
							// leaves no file and the next ReadCache keeps the default for that
							// property.
							file.Delete();
						}
						catch
						{
						}
					}

					// Re-create file
					ToXml(val, f.PropertyType, file);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// The clear property.
		/// </summary>
		/// <param Name="property">
		/// The property name.
		/// </param>
		public void ClearProperty(string property)
		{
			var descr = TypeDescriptor.GetProperties(this).Find(property, true);
			if (descr != null)
			{
				// The in-memory value is replaced by a new empty instance of its type, and its
				// file is deleted.
				descr.SetValue(this, Activator.CreateInstance(descr.PropertyType));
				if (!_noSave)
				{
					var fileName = descr.Name + ".xml";
					if (this._cacheFilesPath.Exists)
					{
						var file = new FileInfo(Path.Combine(this._cacheFilesPath.FullName, fileName));

						// clear old file if exist
						if (file.Exists)
						{
							file.Delete();
						}
					}
				}
			}
		}

		/// <summary>
		/// The restore.
		/// </summary>
		public void Restore()
		{
			// Restore runs after ReadCache in InitMulti and removes entries that cannot be tied to
			// a server: items with an empty UriString, items of an unexpected type, and null or
			// empty dictionary keys.
			foreach (PropertyDescriptor f in TypeDescriptor.GetProperties(this))
			{
				// Clear miss server references
				if (f.GetValue(this) is BlocchiCached)
				{
					var cache = f.GetValue(this) as BlocchiCached;
					// Matches are gathered first and removed afterwards, because removing from a
					// collection while enumerating it throws.
					var list = new List<object>();
					foreach (object o in cache.Collection)
					{
						if (o is BlocchiCollection)
						{
							if (string.IsNullOrEmpty((o as BlocchiCollection).UriString))
							{
								list.Add(o);
							}
						}
						else
						{
							list.Add(o);
						}
					}

					foreach (object o in list)
					{
						cache.Collection.Remove(o);
					}
				}

				if (f.GetValue(this) is TipiOrdineCached)
				{
					var cache = f.GetValue(this) as TipiOrdineCached;
					var list = new List<object>();
					foreach (object o in cache.Collection)
					{
						if (o is TipoOrdineCollection)
						{
							if (string.IsNullOrEmpty((o as TipoOrdineCollection).UriString))
							{
								list.Add(o);
							}
						}
						else
						{
							list.Add(o);
						}
					}

					foreach (object o in list)
					{
						cache.Collection.Remove(o);
					}
				}

				if (f.GetValue(this) is SerializableDictionary<string, Rivenditore>)
				{
					var list = new List<string>();
					var cache = f.GetValue(this) as SerializableDictionary<string, Rivenditore>;
					foreach(string s in cache.Keys)
					{
						if (string.IsNullOrEmpty(s))
						{
							list.Add(s);
						}
					}

					foreach (string s in list)
					{
						cache.Remove(s);
					}
				}
				else if (f.GetValue(this) is SerializableDictionary<string, List<string>>)
				{
					var list = new List<string>();
					var cache = f.GetValue(this) as SerializableDictionary<string, List<string>>;
					foreach (string s in cache.Keys)
					{
						if (string.IsNullOrEmpty(s))
						{
							list.Add(s);
						}
					}

					foreach (string s in list)
					{
						cache.Remove(s);
					}
				}
				else if (f.GetValue(this) is SerializableDictionary<string, ForceReadOnlyCustomerMode>)
				{
					var list = new List<string>();
					var cache = f.GetValue(this) as SerializableDictionary<string, ForceReadOnlyCustomerMode>;
					foreach (string s in cache.Keys)
					{
						if (string.IsNullOrEmpty(s))
						{
							list.Add(s);
						}
					}

					foreach (string s in list)
					{
						cache.Remove(s);
					}
				}
				else if (f.GetValue(this) is SerializableDictionary<string, SerializableDictionary<string, List<string>>>)
				{
					var list = new List<string>();
					var cache = f.GetValue(this) as SerializableDictionary<string, SerializableDictionary<string, List<string>>>;
					foreach (string s in cache.Keys)
					{
						if (string.IsNullOrEmpty(s))
						{
							list.Add(s);
						}
					}

					foreach (string s in list)
					{
						cache.Remove(s);
					}
				}
				else if (f.GetValue(this) is SerializableDictionary<string, SerializableDictionary<string, object>>)
				{
					var list = new List<string>();
					var cache = f.GetValue(this) as SerializableDictionary<string, SerializableDictionary<string, object>>;
					foreach (string s in cache.Keys)
					{
						if (string.IsNullOrEmpty(s))
						{
							list.Add(s);
						}
					}

					foreach (string s in list)
					{
						cache.Remove(s);
					}
				}
			}
		}

		/// <summary>
		/// The read cache.
		/// </summary>
		public void ReadCache()
		{
			if (this._noSave)
			{
				return;
			}

			var descrCollection = TypeDescriptor.GetProperties(this);
			if (this._cacheFilesPath.Exists)
			{
				foreach (FileInfo f in this._cacheFilesPath.GetFiles("*.xml"))
				{
					// Check if exist a property with this name
					var propName = Path.GetFileNameWithoutExtension(f.Name);
					// Files map to properties by name: "TipiOrdine.xml" loads into TipiOrdine.
					// Files with no matching property are skipped, and a file that fails to
					// deserialize leaves that property at its empty default.
					var descr = descrCollection.Find(propName, true);
					if (descr != null)
					{
						var cacheType = descr.PropertyType;
						using (FileStream fs = f.OpenRead())
						{
							try
							{
								// Read from file
								var numArray = new byte[(int)fs.Length];
								int index;
								// The loop keeps reading until Read returns 0, because a single
								// FileStream.Read may return fewer bytes than asked; offset
								// advances by each chunk so the whole file ends up in numArray.
								for (var offset = 0; (index = fs.Read(numArray, offset, (int)fs.Length - offset)) > 0; offset += index)
								{
								}

								// Convert data to string and deserialize object
								var cache = FromXml(ConvertBytesToString(numArray), cacheType);
								// A null result keeps the empty collection the constructor set up,
								// so callers never meet a null cache property.
								if (cache != null)
								{
									descr.SetValue(this, cache);
								}
							}
							catch
							{
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Convert an array of byte to string.
		/// </summary>
		/// <param Name="bytes">
		/// The bytes.
		/// </param>
		/// <returns>
		/// The System.String.
		/// </returns>
		public static string ConvertBytesToString(byte[] bytes)
		{
			var sb = string.Empty;
			using (var ms = new MemoryStream(bytes))
			{
				ms.Position = 0;
				// StreamReader detects a byte order mark and otherwise reads UTF-8, which matches
				// what XmlSerializer writes to a stream by default.
				using (var reader = new StreamReader(ms))
				{
					sb = reader.ReadToEnd();
				}
			}

			return sb;
		}

		/// <summary>
		/// From XML to obj
		/// </summary>
		/// <param Name="Xml">
		/// The XML.
		/// </param>
		/// <param Name="ObjType">
		/// The obj type.
		/// </param>
		/// <returns>
		/// The System.Object.
		/// </returns>
		public static object FromXml(string Xml, Type ObjType)
		{
			XmlSerializer ser = new XmlSerializer(ObjType);

			var sr = new StringReader(Xml);
			var xr = new XmlTextReader(sr);
			// DTD processing is prohibited and no resolver is set, so cache files cannot pull in
			// external entities or expand DTD definitions.
			xr.DtdProcessing = DtdProcessing.Prohibit;
			xr.XmlResolver = null;
			object obj = ser.Deserialize(xr);

			xr.Close();
			sr.Close();

			return obj;
		}

		/// <summary>
		/// From obj to XML.
		/// </summary>
		/// <param Name="Obj">
		/// The obj.
		/// </param>
		/// <param Name="ObjType">
		/// The obj type.
		/// </param>
		/// <param Name="file">
		/// The file.
		/// </param>
		public static void ToXml(object Obj, Type ObjType, FileInfo file)
		{
			try
			{
				var ser = new XmlSerializer(ObjType);
				// FileMode.Create truncates any existing file, so a shorter payload leaves no
				// trailing bytes from an older one.
				using (var fs = new FileStream(file.FullName, FileMode.Create, FileAccess.ReadWrite))
				{
					ser.Serialize(fs, Obj);
				}
			}
			catch
			{
			}
		}
	}
}
