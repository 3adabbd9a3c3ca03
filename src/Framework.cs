/*
 * Gives every derived object shared services keyed by its GetGuid: typed settings kept as XML,
 * logging routed by a System setting, plugin discovery and event dispatch, embedded resources, SQL
 * through Npgsql, SOFD employee and organization reads, SMTP mail, Active Directory helpers and a
 * CPR Broker look-up. Settings live in two XML files, one beside the assembly and one per user.
 * Each file holds section elements marked by a guid attribute, with key elements whose value
 * children are the values. Typed getters parse the first stored value with the invariant culture
 * and fall back to a default, and typed setters format with the invariant culture and replace
 * every value of the key. Settings files, the log file and plugin loading all share one static
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml.Linq;
using Npgsql;

namespace RENNORIX.Framework
{
	/// <summary>
	/// What every framework object offers: settings, logging, plugins and events, resources,
	/// database, SOFD, mail, Active Directory and CPR look-ups. A subclass names itself through
	/// GetGuid and GetName.
	/// </summary>
	public abstract class Framework : IFramework
	{
		/// <summary>
		/// The settings file beside the framework assembly: sections by Guid, Guid.Empty for System.
		/// </summary>
		private static readonly string SettingsPath = Path.Combine(AssemblyFolder, "RENNORIX.Framework.settings.xml");

		/// <summary>
		/// Static, so all instances share it. It serializes settings loads and saves, log file
		/// appends and plugin scans within this process. C# locks are reentrant, so a nested take
		/// by the same thread, such as SetValues calling LoadSettings, does not block.
		/// </summary>
		private static readonly object FileLock = new object();

		/// <summary>
		/// Null until the first GetPlugins call; after that one array serves every Framework
		/// instance.
		/// </summary>
		private static IPlugin[] plugins;

		public abstract Guid GetGuid();

		public abstract string GetName();

		public object Tag { get; set; }

		public event LoggerEventHandler OnLog;

		/// <summary>
		/// Worked out on each access from the Location of the framework assembly. The settings
		/// file, the relative log file path and the plugin scan all start from this folder.
		/// </summary>
		private static string AssemblyFolder => Path.GetDirectoryName(typeof(Framework).Assembly.Location);

		/// <summary>
		/// The user's options, in the user's application-data folder.
		/// </summary>
		private static string OptionsPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RENNORIX.Framework", "options.xml");

		/// <summary>
		/// The first entry of GetCommandLineArgs is the program itself, so skipping it leaves only
		/// the user's arguments; with none the result is an empty array.
		/// </summary>
		public string[] GetArguments()
		{
			return Environment.GetCommandLineArgs().Skip(1).ToArray();
		}

		#region settings files

		private static XDocument LoadSettings(string path)
		{
			lock (FileLock)
			{
				// A missing file gives an empty settings root that exists only in memory; nothing
				// is written to disk until SetValues saves.
				return File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("settings"));
			}
		}

		private static XElement FindSection(XDocument settings, Guid guid)
		{
			// The explicit Guid cast throws if any section it reaches lacks a guid attribute or
			// holds an unparsable one. When two sections share a guid, only the first is found,
			// for reads and writes alike.
			return settings.Root.Elements("section").FirstOrDefault(s => (Guid)s.Attribute("guid") == guid);
		}

		private static string[] GetKeys(string path, Guid guid)
		{
			// A missing section gives an empty array. Keys come back in document order, and a key
			// element without a name attribute yields a null entry.
			return FindSection(LoadSettings(path), guid)?.Elements("key").Select(k => (string)k.Attribute("name")).ToArray() ?? new string[0];
		}

		private static List<string> GetValues(string path, Guid guid, string key)
		{
			// When a key name appears twice in a section, only the first key element is read;
			// SetValues also edits the first one, so reads and writes agree.
			XElement keyElement = FindSection(LoadSettings(path), guid)?.Elements("key").FirstOrDefault(k => (string)k.Attribute("name") == key);

			// A missing section or key gives an empty list, which Parse then turns into the
			// caller's default.
			return keyElement?.Elements("value").Select(v => v.Value).ToList() ?? new List<string>();
		}

		private static void SetValues(string path, Guid guid, string key, string[] values)
		{
			lock (FileLock)
			{
				// The lock is held from load through save, so two threads writing different keys
				// cannot each save a copy that drops the other's change.
				XDocument settings = LoadSettings(path);
				XElement section = FindSection(settings, guid);

				if (section == null)
				{
					section = new XElement("section", new XAttribute("guid", guid));
					settings.Root.Add(section);
				}

				XElement keyElement = section.Elements("key").FirstOrDefault(k => (string)k.Attribute("name") == key);

				if (keyElement == null)
				{
					keyElement = new XElement("key", new XAttribute("name", key));
					section.Add(keyElement);
				}

				// Old values are removed before the new ones are added. For example,
				// SetSystemValues("MailTo", "a", "b") stores two value elements and
				// GetSystemValue("MailTo") returns "a"; an empty array leaves the key with no
				// values, so typed getters return their default.
				keyElement.ReplaceNodes(values.Select(v => new XElement("value", v)));
				// Needed for the options file, whose application-data subfolder may not exist yet;
				// it does nothing when the folder is there.
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				settings.Save(path);
			}
		}

		/// <summary>
		/// The first value, read with the invariant culture; the default when there is none or it
		/// does not parse.
		/// </summary>
		private static T Parse<T>(List<string> values, T defaultValue)
		{
			// An empty list makes values[0] throw, and the catch turns that into the default, as
			// it does any parse failure. For int, {"12"} gives 12 and {"abc"} gives the default;
			// for string, the first value comes back unchanged. RoundtripKind keeps the DateTime
			// Kind that Format's "o" pattern records.
			try
			{
				object value =
					typeof(T) == typeof(Guid) ? Guid.Parse(values[0])
					: typeof(T) == typeof(DateTime) ? DateTime.Parse(values[0], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
					: Convert.ChangeType(values[0], typeof(T), CultureInfo.InvariantCulture);

				return (T)value;
			}
			catch
			{
				return defaultValue;
			}
		}

		private static string Format(object value)
		{
			// Output matches what Parse reads back: a DateTime uses the round-trip "o" pattern, a
			// bool becomes "True" or "False", which Convert.ChangeType accepts, and a Guid takes
			// its hyphenated form, which Guid.Parse accepts.
			return value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		#endregion

		#region SYSTEM values

		public string[] GetSystemKeys()
		{
			// System values are the Guid.Empty section of the settings file. A subclass whose
			// GetGuid returns Guid.Empty would therefore read and write the same section through
			// its Local methods.
			return GetKeys(SettingsPath, Guid.Empty);
		}

		public bool GetSystemValue(string key, bool defaultValue)
		{
			return Parse(GetSystemValues(key), defaultValue);
		}

		public int GetSystemValue(string key, int defaultValue)
		{
			return Parse(GetSystemValues(key), defaultValue);
		}

		public long GetSystemValue(string key, long defaultValue)
		{
			return Parse(GetSystemValues(key), defaultValue);
		}

		public DateTime GetSystemValue(string key, DateTime defaultValue)
		{
			return Parse(GetSystemValues(key), defaultValue);
		}

		public Guid GetSystemValue(string key, Guid defaultValue)
		{
			return Parse(GetSystemValues(key), defaultValue);
		}

		/// <summary>
		/// With T as string, Parse returns the first stored value as is, or null by default when
		/// the key has no values.
		/// </summary>
		public string GetSystemValue(string key, string defaultValue = null)
		{
			return Parse(GetSystemValues(key), defaultValue);
		}

		public List<string> GetSystemValues(string key)
		{
			return GetValues(SettingsPath, Guid.Empty, key);
		}

		public void SetSystemValue(string key, bool value)
		{
			SetSystemValues(key, Format(value));
		}

		public void SetSystemValue(string key, int value)
		{
			SetSystemValues(key, Format(value));
		}

		public void SetSystemValue(string key, long value)
		{
			SetSystemValues(key, Format(value));
		}

		public void SetSystemValue(string key, DateTime value)
		{
			SetSystemValues(key, Format(value));
		}

		public void SetSystemValue(string key, Guid value)
		{
			SetSystemValues(key, Format(value));
		}

		/// <summary>
		/// Calling this with no values keeps the key but empties it.
		/// </summary>
		public void SetSystemValues(string key, params string[] values)
		{
			SetValues(SettingsPath, Guid.Empty, key, values);
		}

		#endregion

		#region LOCAL values

		public string[] GetLocalKeys()
		{
			// Local values sit in the section named by this object's GetGuid, inside the same file
			// as the System values.
			return GetKeys(SettingsPath, GetGuid());
		}

		public bool GetLocalValue(string key, bool defaultValue)
		{
			return Parse(GetLocalValues(key), defaultValue);
		}

		public int GetLocalValue(string key, int defaultValue)
		{
			return Parse(GetLocalValues(key), defaultValue);
		}

		public long GetLocalValue(string key, long defaultValue)
		{
			return Parse(GetLocalValues(key), defaultValue);
		}

		public DateTime GetLocalValue(string key, DateTime defaultValue)
		{
			return Parse(GetLocalValues(key), defaultValue);
		}

		public Guid GetLocalValue(string key, Guid defaultValue)
		{
			return Parse(GetLocalValues(key), defaultValue);
		}

		public string GetLocalValue(string key, string defaultValue = null)
		{
			return Parse(GetLocalValues(key), defaultValue);
		}

		public List<string> GetLocalValues(string key)
		{
			return GetValues(SettingsPath, GetGuid(), key);
		}

		public void SetLocalValue(string key, bool value)
		{
			SetLocalValues(key, Format(value));
		}

		public void SetLocalValue(string key, int value)
		{
			SetLocalValues(key, Format(value));
		}

		public void SetLocalValue(string key, long value)
		{
			SetLocalValues(key, Format(value));
		}

		public void SetLocalValue(string key, DateTime value)
		{
			SetLocalValues(key, Format(value));
		}

		public void SetLocalValue(string key, Guid value)
		{
			SetLocalValues(key, Format(value));
		}

		public void SetLocalValues(string key, params string[] values)
		{
			SetValues(SettingsPath, GetGuid(), key, values);
		}

		#endregion


		#region CONFIG values

		public Guid[] GetConfigGuids()
		{
			// Lists one guid per section, in document order, including Guid.Empty for System; this
			// throws if a section has no guid attribute.
			return LoadSettings(SettingsPath).Root.Elements("section").Select(s => (Guid)s.Attribute("guid")).ToArray();
		}

		public string[] GetConfigKeys(Guid guid)
		{
			// Config methods reach any section by guid, so one object can read or write another
			// object's Local values.
			return GetKeys(SettingsPath, guid);
		}

		public bool GetConfigValue(Guid guid, string key, bool defaultValue)
		{
			return Parse(GetConfigValues(guid, key), defaultValue);
		}

		public int GetConfigValue(Guid guid, string key, int defaultValue)
		{
			return Parse(GetConfigValues(guid, key), defaultValue);
		}

		public long GetConfigValue(Guid guid, string key, long defaultValue)
		{
			return Parse(GetConfigValues(guid, key), defaultValue);
		}

		public DateTime GetConfigValue(Guid guid, string key, DateTime defaultValue)
		{
			return Parse(GetConfigValues(guid, key), defaultValue);
		}

		public Guid GetConfigValue(Guid guid, string key, Guid defaultValue)
		{
			return Parse(GetConfigValues(guid, key), defaultValue);
		}

		public string GetConfigValue(Guid guid, string key, string defaultValue = null)
		{
			return Parse(GetConfigValues(guid, key), defaultValue);
		}

		public List<string> GetConfigValues(Guid guid, string key)
		{
			return GetValues(SettingsPath, guid, key);
		}

		public void SetConfigValue(Guid guid, string key, bool value)
		{
			SetConfigValues(guid, key, Format(value));
		}

		public void SetConfigValue(Guid guid, string key, int value)
		{
			SetConfigValues(guid, key, Format(value));
		}

		public void SetConfigValue(Guid guid, string key, long value)
		{
			SetConfigValues(guid, key, Format(value));
		}

		public void SetConfigValue(Guid guid, string key, DateTime value)
		{
			SetConfigValues(guid, key, Format(value));
		}

		public void SetConfigValue(Guid guid, string key, Guid value)
		{
			SetConfigValues(guid, key, Format(value));
		}

		public void SetConfigValues(Guid guid, string key, params string[] values)
		{
			SetValues(SettingsPath, guid, key, values);
		}

		#endregion

		#region OPTION values

		public string[] GetOptionKeys()
		{
			// Options use the file in the user's application-data folder, so each Windows user
			// account keeps its own values for this object's guid.
			return GetKeys(OptionsPath, GetGuid());
		}

		public bool GetOptionValue(string key, bool defaultValue)
		{
			return Parse(GetOptionValues(key), defaultValue);
		}

		public int GetOptionValue(string key, int defaultValue)
		{
			return Parse(GetOptionValues(key), defaultValue);
		}

		public long GetOptionValue(string key, long defaultValue)
		{
			return Parse(GetOptionValues(key), defaultValue);
		}

		public DateTime GetOptionValue(string key, DateTime defaultValue)
		{
			return Parse(GetOptionValues(key), defaultValue);
		}

		public Guid GetOptionValue(string key, Guid defaultValue)
		{
			return Parse(GetOptionValues(key), defaultValue);
		}

		public string GetOptionValue(string key, string defaultValue = null)
		{
			return Parse(GetOptionValues(key), defaultValue);
		}

		public List<string> GetOptionValues(string key)
		{
			return GetValues(OptionsPath, GetGuid(), key);
		}

		public void SetOptionValue(string key, bool value)
		{
			SetOptionValues(key, Format(value));
		}

		public void SetOptionValue(string key, int value)
		{
			SetOptionValues(key, Format(value));
		}

		public void SetOptionValue(string key, long value)
		{
			SetOptionValues(key, Format(value));
		}

		public void SetOptionValue(string key, DateTime value)
		{
			SetOptionValues(key, Format(value));
		}

		public void SetOptionValue(string key, Guid value)
		{
			SetOptionValues(key, Format(value));
		}

		public void SetOptionValues(string key, params string[] values)
		{
			SetValues(OptionsPath, GetGuid(), key, values);
		}

		#endregion
		#region Logging

		public void Log(string text, params object[] formatArgs)
		{
			Write(LoggerFlags.Normal, text, formatArgs);
		}

		public void LogDebug(string text, params object[] formatArgs)
		{
			Write(LoggerFlags.Debug, text, formatArgs);
		}

		public void LogError(string text, params object[] formatArgs)
		{
			Write(LoggerFlags.Error, text, formatArgs);
		}

		public void LogError(Exception exception)
		{
			Write(LoggerFlags.Error, exception.ToString());
		}

		/// <summary>
		/// Writes the text where the System setting LoggerFlags says, when its severity is one of
		/// those it names.
		/// </summary>
		private void Write(LoggerFlags severity, string text, params object[] formatArgs)
		{
			// The flags are read from the settings file on every call. Enum.TryParse accepts names
			// joined by commas, such as "Normal, Error, File", or a number; a missing or
			// unparsable value gives Normal, Error and Console, so Debug messages are off by
			// default.
			LoggerFlags flags = Enum.TryParse(GetSystemValue("LoggerFlags"), out LoggerFlags value) ? value : LoggerFlags.Normal | LoggerFlags.Error | LoggerFlags.Console;

			// A severity that is not switched on returns before any formatting or output happens.
			if ((flags & severity) == 0)
			{
				return;
			}

			text = FormatText(text, formatArgs);
			// Local time, then the severity name, then the text, separated by single spaces.
			string formattedText = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1} {2}", DateTime.Now, severity, text);

			if (flags.HasFlag(LoggerFlags.Console))
			{
				Console.WriteLine(formattedText);
			}

			if (flags.HasFlag(LoggerFlags.File))
			{
				lock (FileLock)
				{
					// LogFile is a System setting taken relative to the assembly folder; an
					// absolute LogFile path is used as is, since Path.Combine keeps a rooted
					// second part.
					File.AppendAllText(Path.Combine(AssemblyFolder, GetSystemValue("LogFile")), formattedText + Environment.NewLine);
				}
			}

			if (flags.HasFlag(LoggerFlags.Windows))
			{
				// The event log entry uses GetName() as its source and carries the text without
				// the timestamp. It is an Error entry for Error severity and an Information entry
				// otherwise.
				EventLog.WriteEntry(GetName(), text, severity == LoggerFlags.Error ? EventLogEntryType.Error : EventLogEntryType.Information);
			}

			if (flags.HasFlag(LoggerFlags.Event))
			{
				// Handlers receive the severity combined with the destination flags that are
				// switched on within LoggerFlags.Everywhere, plus the plain and the timestamped
				// text.
				OnLog?.Invoke(severity | (flags & LoggerFlags.Everywhere), text, formattedText);
			}
		}

		private static string FormatText(string text, object[] formatArgs)
		{
			// With no arguments the text is used unchanged, so braces in a plain message cause no
			// FormatException. With arguments, string.Format fills the placeholders using the
			// current culture.
			return formatArgs.Length > 0 ? string.Format(text, formatArgs) : text;
		}

		#endregion

		#region Plugins and events

		/// <summary>
		/// One instance of every public, concrete IPlugin class with a parameterless constructor in
		/// the .dll and .exe files beside the framework assembly, kept for all framework objects.
		/// </summary>
		public IPlugin[] GetPlugins(bool reload = false)
		{
			lock (FileLock)
			{
				// The first call or a reload scans the folder; a reload replaces the shared array
				// with newly created instances.
				if (plugins == null || reload)
				{
					List<IPlugin> found = new List<IPlugin>();

					foreach (string file in Directory.GetFiles(AssemblyFolder).Where(f => f.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)))
					{
						try
						{
							// Any exception while loading a file or creating one of its types is
							// caught below and logged at Debug level, so that file's remaining
							// plugins are skipped. Instances already added from the same file stay
							// in the list.
							foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
							{
								if (typeof(IPlugin).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
								{
									found.Add((IPlugin)Activator.CreateInstance(type));
								}
							}
						}
						catch (Exception exception)
						{
							// Not a .NET assembly, or one whose types do not load here.
							LogDebug("No plugins from {0}: {1}", file, exception.Message);
						}
					}

					plugins = found.ToArray();
				}

				return plugins;
			}
		}

		public void TrySendEvent(PluginEvents eventId, object keyValuePairs = null)
		{
			TrySendEvent(Guid.Empty, (int)eventId, keyValuePairs);
		}

		public void TrySendEvent(Guid pluginGuid, int eventId, object keyValuePairs = null)
		{
			Send(pluginGuid, eventId, keyValuePairs, true);
		}

		public void SendEvent(PluginEvents eventId, object keyValuePairs = null)
		{
			SendEvent(Guid.Empty, (int)eventId, keyValuePairs);
		}

		public void SendEvent(Guid pluginGuid, int eventId, object keyValuePairs = null)
		{
			Send(pluginGuid, eventId, keyValuePairs, false);
		}

		/// <summary>
		/// Calls RunEvent on every loaded plugin. keyValuePairs is a dictionary already, or an
		/// object whose public properties become one.
		/// </summary>
		private void Send(Guid pluginGuid, int eventId, object keyValuePairs, bool logErrors)
		{
			// A dictionary of string to object is passed through unchanged; any other object
			// becomes a dictionary of its public properties. For example, new { Id = 5 } becomes
			// {"Id": 5}, and null gives an empty dictionary.
			IDictionary<string, object> dictionary = keyValuePairs as IDictionary<string, object>
				?? (keyValuePairs?.GetType().GetProperties() ?? new PropertyInfo[0]).ToDictionary(p => p.Name, p => p.GetValue(keyValuePairs));

			// Only plugins that also implement IFramework receive the event. pluginGuid goes to
			// each of them as the sender and is not used to pick a plugin.
			foreach (IFramework plugin in GetPlugins().OfType<IFramework>())
			{
				try
				{
					plugin.RunEvent(pluginGuid, eventId, dictionary);
				}
				catch (Exception exception) when (logErrors)
				{
					LogError(exception);
				}
			}
		}

		/// <summary>
		/// Receives the events sent to plugins; a plugin overrides it.
		/// </summary>
		public virtual void RunEvent(Guid sender, int eventId, IDictionary<string, object> eventObjects)
		{
		}

		#endregion

		#region Resources

		public string[] GetResourceKeys()
		{
			// GetType() is the runtime subclass, so these are the resources of the subclass's
			// assembly, not of the framework assembly.
			return GetType().Assembly.GetManifestResourceNames();
		}

		public string GetResourceStr(string key, string defaultValue = null)
		{
			using (Stream stream = GetType().Assembly.GetManifestResourceStream(key))
			{
				// A missing resource returns the default; otherwise the whole stream is read as
				// UTF-8, and the using block closes it afterwards.
				return stream == null ? defaultValue : new StreamReader(stream, Encoding.UTF8).ReadToEnd();
			}
		}

		public Image GetResourceImage(string key, Image defaultValue = null)
		{
			Stream stream = GetType().Assembly.GetManifestResourceStream(key);

			// The stream is left open because an Image created by Image.FromStream needs its
			// stream for as long as the image lives.
			return stream == null ? defaultValue : Image.FromStream(stream);
		}

		#endregion

		#region Database

		/// <summary>
		/// An open connection to the PostgreSQL database whose connection string is the System
		/// setting key.
		/// </summary>
		public IDbConnection GetDatabaseConnection(string key)
		{
			// The System setting named by key holds the connection string; for example, ReadSofd
			// passes "SOFD". The caller receives an open connection and must dispose it.
			NpgsqlConnection connection = new NpgsqlConnection(GetSystemValue(key));
			connection.Open();

			return connection;
		}

		public IDataReader ExecuteSql(IDbConnection connection, string sql, params object[] formatArgs)
		{
			IDbCommand command = connection.CreateCommand();
			// With no formatArgs the SQL text runs unchanged, and no parameters are added here.
			command.CommandText = FormatText(sql, formatArgs);

			return command.ExecuteReader();
		}

		public IDataReader ExecuteSql(IDbConnection connection, string schemaName, string tableName, params SqlWhereFilterBase[] whereFilters)
		{
			IDbCommand command = connection.CreateCommand();
			// Schema and table names are inserted into the text as given, while filter values
			// become parameters. For example, two filters give "SELECT * FROM sofd.Medarbejder
			// WHERE a = @p0 OR b = @p1".
			command.CommandText = "SELECT * FROM " + schemaName + "." + tableName + Where(command, whereFilters);

			return command.ExecuteReader();
		}

		public object ExecuteInsertSql(IDbConnection connection, string schemaName, string tableName, params KeyValuePair<string, object>[] values)
		{
			IDbCommand command = connection.CreateCommand();
			// Values {Name, Age} give "INSERT INTO s.t (Name, Age) VALUES (@p0, @p1) RETURNING *".
			// ExecuteScalar returns the first column of the inserted row.
			command.CommandText = "INSERT INTO " + schemaName + "." + tableName + " (" + string.Join(", ", values.Select(v => v.Key)) + ") VALUES ("
				+ string.Join(", ", values.Select(v => AddParameter(command, v.Value))) + ") RETURNING *";

			return command.ExecuteScalar();
		}

		public int ExecuteUpdateSql(IDbConnection connection, string schemaName, string tableName, IList<KeyValuePair<string, object>> values, params SqlWhereFilterBase[] whereFilters)
		{
			IDbCommand command = connection.CreateCommand();
			// The SET parameters are added before Where runs, so numbering carries on: two SET
			// values take p0 and p1, and the first filter takes p2. The result is the number of
			// affected rows.
			command.CommandText = "UPDATE " + schemaName + "." + tableName + " SET " + string.Join(", ", values.Select(v => v.Key + " = " + AddParameter(command, v.Value)))
				+ Where(command, whereFilters);

			return command.ExecuteNonQuery();
		}

		/// <summary>
		/// The filters in order, each joined to the one before by its SqlWhereFilterOperator; no
		/// filters, no WHERE.
		/// </summary>
		private static string Where(IDbCommand command, SqlWhereFilterBase[] whereFilters)
		{
			StringBuilder where = new StringBuilder();

			foreach (SqlWhereFilterBase filter in whereFilters)
			{
				where.Append(where.Length == 0 ? " WHERE " : " " + filter.FilterOperator + " ");
				where.Append(filter.ColumnName);
				where.Append(new[] { " = ", " > ", " >= ", " < ", " <= ", " <> ", " LIKE " }[(int)filter.FilterValueOperator]);
				where.Append(AddParameter(command, filter.FilterValue));
			}

			return where.ToString();
		}

		private static string AddParameter(IDbCommand command, object value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			// Names follow the current parameter count, so they stay unique within the command and
			// are numbered in the order added. Null is sent as DBNull, which the database receives
			// as NULL.
			parameter.ParameterName = "p" + command.Parameters.Count;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);

			return "@" + parameter.ParameterName;
		}

		#endregion

		#region SOFD

		/// <summary>
		/// The record marked SenestAktiv of the employee whose MaNr, AD user name or CPR number is
		/// employeeId.
		/// </summary>
		public SofdEmployee GetEmployee(string employeeId)
		{
			// These build "AdBrugerNavn = @p0 OR CprNummer = @p1", plus "OR MaNummer = @p2" when
			// the id is numeric. An id such as "1234" is therefore also tried as a MaNr, while a
			// non-numeric id never is.
			List<SqlWhereFilterBase> filters = new List<SqlWhereFilterBase>
			{
				new SofdEmployeeFilter_AdBrugerNavn(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.Equals, employeeId),
				new SofdEmployeeFilter_CprNummer(SqlWhereFilterOperator.OR, SqlWhereFilterValueOperator.Equals, employeeId),
			};

			if (int.TryParse(employeeId, out int maNr))
			{
				filters.Add(new SofdEmployeeFilter_MaNummer(SqlWhereFilterOperator.OR, SqlWhereFilterValueOperator.Equals, maNr));
			}

			// Among all matching rows, the first marked SenestAktiv is returned; if none is
			// marked, the result is null.
			return GetAllEmployees(filters.ToArray()).FirstOrDefault(e => e.SenestAktiv);
		}

		public List<SofdEmployee> GetAllEmployees(params SqlWhereFilterBase[] employeeFilters)
		{
			return ReadSofd("Medarbejder", employeeFilters, reader => new SofdEmployee(reader));
		}

		public SofdOrganization GetOrganization(string organizationId)
		{
			// Returns the first matching organization, or null when none matches.
			return GetAllOrganizations(new SqlWhereFilterInt32(SqlWhereFilterOperator.AND, "OrganisationId", SqlWhereFilterValueOperator.Equals, organizationId.ToInt32())).FirstOrDefault();
		}

		public List<SofdOrganization> GetAllOrganizations(params SqlWhereFilterBase[] organizationFilters)
		{
			return ReadSofd("Organisation", organizationFilters, reader => new SofdOrganization(reader));
		}

		private List<T> ReadSofd<T>(string tableName, SqlWhereFilterBase[] filters, Func<IDataReader, T> read)
		{
			List<T> rows = new List<T>();

			// Each call opens its own connection from the "SOFD" System setting and reads from the
			// "sofd" schema. Every row is copied into the list before the reader and connection
			// are disposed.
			using (IDbConnection connection = GetDatabaseConnection("SOFD"))
			using (IDataReader reader = ExecuteSql(connection, "sofd", tableName, filters))
			{
				while (reader.Read())
				{
					rows.Add(read(reader));
				}
			}

			return rows;
		}

		#endregion

		#region SendMail

		public bool SendMail(string subject, string text, bool textIsHtml, params string[] attachments)
		{
			// The recipient comes from the MailTo System setting.
			return SendMail(GetSystemValue("MailTo"), subject, text, textIsHtml, attachments);
		}

		public bool SendMail(string to, string subject, string text, params string[] attachments)
		{
			// Sends the body as plain text.
			return SendMail(to, subject, text, false, attachments);
		}

		public bool SendMail(string to, string subject, string text, bool textIsHtml, params string[] attachments)
		{
			return SendMailFrom(GetSystemValue("MailFrom"), to, subject, text, textIsHtml, attachments);
		}

		/// <summary>
		/// Sends through the SMTP server of the System settings; attachments are file paths.
		/// </summary>
		public bool SendMailFrom(string from, string to, string subject, string text, bool textIsHtml, params string[] attachments)
		{
			try
			{
				// The sender comes from the caller; host and port come from the SmtpHost and
				// SmtpPort System settings, with port 25 when SmtpPort is missing or unparsable.
				// Any failure, such as a bad address, a missing attachment file or an SMTP error,
				// is logged and returns false instead of throwing.
				using (MailMessage message = new MailMessage(from, to, subject, text))
				using (SmtpClient client = new SmtpClient(GetSystemValue("SmtpHost"), GetSystemValue("SmtpPort", 25)))
				{
					message.IsBodyHtml = textIsHtml;

					foreach (string attachment in attachments)
					{
						message.Attachments.Add(new Attachment(attachment));
					}

					client.Send(message);
				}

				return true;
			}
			catch (Exception exception)
			{
				LogError(exception);

				return false;
			}
		}

		#endregion

		#region AD

		public AdUser GetCurrentUser()
		{
			// The current Windows user name is looked up as a SamAccountName.
			return AdUser.FindByIdentity(AdUtility.GetContext(), IdentityType.SamAccountName, Environment.UserName);
		}

		public AdUser GetUser(string userId)
		{
			return AdUser.FindByIdentity(userId);
		}

		public List<AdUser> GetAllUsers(UserQuery userFilter = UserQuery.ALL)
		{
			return AdUser.GetAllUsers(userFilter, 0);
		}

		public List<AdUser> GetAllUsers(UserQuery userFilter, int advancedUserFilterDays = 0)
		{
			return AdUser.GetAllUsers(userFilter, advancedUserFilterDays);
		}

		public List<AdUser> GetAllUsers(AdGroup group, bool recursive = true)
		{
			return group.GetMembers(recursive);
		}

		public string GetUserCprNumber(AdUser user)
		{
			// The CPR attribute name comes from the AD.CprAttribute System setting and defaults to
			// "employeeID"; SetUserCprNumber uses the same setting, so reads and writes agree.
			return user.GetAttribute(GetSystemValue("AD.CprAttribute", "employeeID"));
		}

		public string GetUserMiFareId(AdUser user)
		{
			// This setting has no default, so when it is missing the attribute name passed on is
			// null.
			return user.GetAttribute(GetSystemValue("AD.MiFareIdAttribute"));
		}

		public string GetUserOtherMobile(AdUser user)
		{
			return user.GetAttribute("otherMobile");
		}

		public void SetUserCprNumber(AdUser user, string cprNumber)
		{
			user.SetAttribute(GetSystemValue("AD.CprAttribute", "employeeID"), cprNumber);
		}

		public void SetUserMiFareId(AdUser user, string miFareId)
		{
			user.SetAttribute(GetSystemValue("AD.MiFareIdAttribute"), miFareId);
		}

		public void SetUserOtherMobile(AdUser user, string otherMobile)
		{
			user.SetAttribute("otherMobile", otherMobile);
		}

		public AdGroup GetGroup(string groupId)
		{
			return AdGroup.FindByIdentity(groupId);
		}

		public List<AdGroup> GetAllGroups()
		{
			return AdGroup.GetAllGroups();
		}

		public bool IsUserMemberOfGroup(GroupPrincipal group, bool recursive = true)
		{
			// The current user is looked up again on each call.
			return IsUserMemberOfGroup(GetCurrentUser(), group, recursive);
		}

		public bool IsUserMemberOfGroup(AdUser user, GroupPrincipal group, bool recursive = true)
		{
			return user.IsMemberOf(group, recursive);
		}

		/// <summary>
		/// With all, the user must be a member of every group, else of one; no groups gives false.
		/// </summary>
		public bool IsUserMemberOfGroups(AdUser user, bool recursive, bool all, params GroupPrincipal[] groups)
		{
			// The Length check makes an empty group list false even when all is true, where All
			// alone would give true. Any and All both stop at the first result that decides the
			// answer.
			return groups.Length > 0 && (all ? groups.All(g => user.IsMemberOf(g, recursive)) : groups.Any(g => user.IsMemberOf(g, recursive)));
		}

		#endregion

		#region CPR

		/// <summary>
		/// Looks the person up in the CPR Broker whose URL and tokens the System settings hold:
		/// GetUuid, then Read. Null when the broker knows no such person.
		/// </summary>
		public CprBroker.CprSearchResult CprSearch(string cprNumber)
		{
			// The URL's scheme picks the transport: SOAP 1.2 text in UTF-8 over HTTP or HTTPS.
			string url = GetSystemValue("CprBroker.Url");
			CustomBinding binding = new CustomBinding(
				new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8),
				url.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? new HttpsTransportBindingElement() : new HttpTransportBindingElement());
			CprBroker.Part.ApplicationHeader header = new CprBroker.Part.ApplicationHeader
			{
				ApplicationToken = GetSystemValue("CprBroker.ApplicationToken"),
				UserToken = GetSystemValue("CprBroker.UserToken"),
			};
			CprBroker.Part.PartSoap12Client client = new CprBroker.Part.PartSoap12Client(binding, new EndpointAddress(url));

			try
			{
				// GetUuid maps the CPR number to a UUID first; a null UUID ends the search with
				// null, and Read is never called.
				string uuid = client.GetUuid(header, cprNumber).UUID;

				if (uuid == null)
				{
					return null;
				}

				// Asks the broker to look in its local data first and only then in external
				// sources.
				CprBroker.Part.SourceUsageOrderHeader sourceUsageOrder = new CprBroker.Part.SourceUsageOrderHeader { SourceUsageOrder = CprBroker.Part.SourceUsageOrder.LocalThenExternal };
				client.Read(header, sourceUsageOrder, new CprBroker.Part.LaesInputType { UUID = uuid }, out CprBroker.Part.LaesOutputType output);

				// A response without LaesResultat also gives null.
				return output.LaesResultat == null ? null : new CprBroker.CprSearchResult(cprNumber, output);
			}
			finally
			{
				// Abort runs whether the calls succeed or throw and releases the client's channel;
				// any exception still reaches the caller.
				client.Abort();
			}
		}

		#endregion
	}
}
