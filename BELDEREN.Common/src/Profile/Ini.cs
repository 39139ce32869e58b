/*
 * Reads and writes an INI profile by parsing the whole file on each call and rewriting the whole
 * file on each change. Read builds an ordered list of sections, each holding an ordered list of
 * key/value pairs. The getters search this list ignoring case, and the typed overloads fall back
 * to a default whenever the text is missing or does not parse. Every change to the file follows
 * the same steps: refuse when read-only, raise Changing and stop if it is cancelled, read, edit
 * the list, Write it back, then raise Changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BELDEREN.Common.Profile
{
	#region Ini
	/// <summary>
	/// Profile kept in an INI file: [SECTION] lines followed by entry=value lines, read in UTF-8.
	/// Every read opens the file again, so a change made by another profile is seen at once.
	/// </summary>
	public class Ini : IProfile
	{
		/// <summary>
		/// Path of the INI file; every Read and Write goes to it.
		/// </summary>
		private string _name;
		private bool _readOnly;

		public Ini() : this(string.Empty) { }

		public Ini(string fileName)
		{
			// DefaultName is evaluated once, here, so later changes to the application directory
			// do not move this profile.
			_name = string.IsNullOrEmpty(fileName) ? DefaultName : fileName;
		}

		#region Properties/Events
		public string Name
		{
			get { return _name; }
			set
			{
				// Renaming raises the events but is not blocked by ReadOnly; the next read simply
				// opens the new path.
				if (!RaiseChanging(ProfileChangeType.Name, null, null, value)) return;
				_name = value;
				RaiseChanged(ProfileChangeType.Name, null, null, value);
			}
		}

		public string DefaultName
		{
			get { return Application.Configuration.AppDirectory + "\\Config\\BELDERENConfig.env"; }
		}

		public bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				if (!RaiseChanging(ProfileChangeType.ReadOnly, null, null, value)) return;
				_readOnly = value;
				RaiseChanged(ProfileChangeType.ReadOnly, null, null, value);
			}
		}

		public event ProfileChangingHandler Changing;
		public event ProfileChangedHandler Changed;
		#endregion

		#region File
		private List<KeyValuePair<string, List<KeyValuePair<string, string>>>> Read()
		{
			var sections = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
			// A missing file reads as an empty profile, so getters return null or their defaults,
			// and the first SetValue creates the file.
			if (!File.Exists(_name)) return sections;

			// Stays null until the first header, so key=value lines above any section are dropped.
			List<KeyValuePair<string, string>> entries = null;
			foreach (string line in File.ReadAllLines(_name, Encoding.UTF8))
			{
				string text = line.Trim();
				// Blank lines and ';' comment lines are skipped; Write never writes them back, so
				// they are lost after any change.
				if (text.Length == 0 || text.StartsWith(";")) continue;
				if (text.StartsWith("[") && text.EndsWith("]"))
				{
					entries = new List<KeyValuePair<string, string>>();
					// The name inside the brackets is trimmed, so '[ Db ]' is found as 'Db'; a
					// repeated header adds a second list item, and FindSection only sees the
					// first.
					sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(text.Substring(1, text.Length - 2).Trim(), entries));
					continue;
				}
				// Only the first '=' splits the line, so 'Url=a=b' gives key 'Url' and value
				// 'a=b'; lines without '=' are skipped.
				int nIdx = text.IndexOf('=');
				if (entries == null || nIdx < 0) continue;
				entries.Add(new KeyValuePair<string, string>(text.Substring(0, nIdx).Trim(), text.Substring(nIdx + 1).Trim()));
			}
			return sections;
		}

		private void Write(List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections)
		{
			// Each section is written as its header, then its entries, then a blank line, in list
			// order.
			var sb = new StringBuilder();
			foreach (var section in sections)
			{
				sb.AppendLine("[" + section.Key + "]");
				foreach (var entry in section.Value) sb.AppendLine(entry.Key + "=" + entry.Value);
				sb.AppendLine();
			}
			string szDirectory = Path.GetDirectoryName(_name);
			if (!string.IsNullOrEmpty(szDirectory)) Directory.CreateDirectory(szDirectory);
			// Written as UTF-8 without a byte order mark; Read's UTF-8 decoding accepts the file
			// either way.
			File.WriteAllText(_name, sb.ToString(), new UTF8Encoding(false));
		}

		private static List<KeyValuePair<string, string>> FindSection(List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections, string section)
		{
			// Returns the first section whose name matches ignoring case, or null; callers treat
			// null as absent.
			return sections.Where(s => string.Equals(s.Key, section, StringComparison.OrdinalIgnoreCase)).Select(s => s.Value).FirstOrDefault();
		}
		#endregion

		#region Getting Methods
		public object GetValue(string section, string entry)
		{
			// Returns the first matching entry's string, or null when either the section or the
			// entry is absent.
			var entries = FindSection(Read(), section);
			if (entries == null) return null;
			foreach (var pair in entries)
				if (string.Equals(pair.Key, entry, StringComparison.OrdinalIgnoreCase)) return pair.Value;
			return null;
		}

		public string GetValue(string section, string entry, string defaultValue)
		{
			object value = GetValue(section, entry);
			return value == null ? defaultValue : value.ToString();
		}

		public int GetValue(string section, string entry, int defaultValue)
		{
			int value;
			// A missing entry becomes an empty string, which TryParse rejects, so the default is
			// returned; '42' gives 42 and '4.2' gives the default.
			return int.TryParse(GetValue(section, entry, string.Empty), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		public double GetValue(string section, string entry, double defaultValue)
		{
			double value;
			// Parses with the invariant culture and NumberStyles.Float: '1.5' gives 1.5, while
			// '1,5' contains a separator that Float does not allow and gives the default.
			return double.TryParse(GetValue(section, entry, string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		public bool GetValue(string section, string entry, bool defaultValue)
		{
			string value = GetValue(section, entry, string.Empty);
			// Only '1', '0', 'true' and 'false' (in any case) are understood; 'yes' or a missing
			// entry returns defaultValue.
			if (value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
			if (value == "0" || value.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
			return defaultValue;
		}

		/// <summary>
		/// An entry with an empty value still counts, because its value is an empty string, not
		/// null.
		/// </summary>
		public bool HasEntry(string section, string entry) { return GetValue(section, entry) != null; }
		public bool HasSection(string section) { return FindSection(Read(), section) != null; }

		public string[] GetEntryNames(string section)
		{
			var entries = FindSection(Read(), section);
			// Returns null, not an empty array, when the section is absent; a section with no
			// entries gives an empty array.
			return entries == null ? null : entries.Select(e => e.Key).ToArray();
		}

		public string[] GetSectionNames() { return Read().Select(s => s.Key).ToArray(); }

		/// <summary>
		/// One table a section, with one row holding a column an entry.
		/// </summary>
		public DataSet GetDataSet()
		{
			var ds = new DataSet();
			foreach (var section in Read())
			{
				var dt = ds.Tables.Add(section.Key);
				foreach (var entry in section.Value) dt.Columns.Add(entry.Key);
				// The columns are untyped, so each is a string column, and the single row holds
				// the entry values in file order.
				dt.Rows.Add(section.Value.Select(e => (object)e.Value).ToArray());
			}
			return ds;
		}
		#endregion

		#region Setting/Removing Methods
		public void SetValue(string section, string entry, object value)
		{
			// Passing null deletes the entry through RemoveEntry, which raises RemoveEntry events,
			// not SetValue ones.
			if (value == null) { RemoveEntry(section, entry); return; }
			// Read-only is checked before Changing is raised, so handlers never see a change that
			// would be refused.
			VerifyNotReadOnly();
			if (!RaiseChanging(ProfileChangeType.SetValue, section, entry, value)) return;

			var sections = Read();
			var entries = FindSection(sections, section);
			// A section that is not yet in the file is appended at the end.
			if (entries == null)
			{
				entries = new List<KeyValuePair<string, string>>();
				sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, entries));
			}
			int nIdx = entries.FindIndex(e => string.Equals(e.Key, entry, StringComparison.OrdinalIgnoreCase));
			// Stored in invariant form: 1.5 becomes '1.5' and true becomes 'True', which the bool
			// getter reads back because its comparison ignores case.
			var pair = new KeyValuePair<string, string>(entry, Convert.ToString(value, CultureInfo.InvariantCulture));
			// An existing key keeps its position but takes the caller's spelling of the key; a new
			// key goes last.
			if (nIdx < 0) entries.Add(pair); else entries[nIdx] = pair;
			Write(sections);

			RaiseChanged(ProfileChangeType.SetValue, section, entry, value);
		}

		public void RemoveEntry(string section, string entry)
		{
			VerifyNotReadOnly();
			// Removing an absent entry does nothing and raises no events, but a read-only profile
			// still throws first.
			if (!HasEntry(section, entry) || !RaiseChanging(ProfileChangeType.RemoveEntry, section, entry, null)) return;
			var sections = Read();
			// FindSection is non-null here because HasEntry just found the entry; every copy of
			// the key is removed, and the section header stays even if it is left empty.
			FindSection(sections, section).RemoveAll(e => string.Equals(e.Key, entry, StringComparison.OrdinalIgnoreCase));
			Write(sections);
			RaiseChanged(ProfileChangeType.RemoveEntry, section, entry, null);
		}

		public void RemoveSection(string section)
		{
			VerifyNotReadOnly();
			if (!HasSection(section) || !RaiseChanging(ProfileChangeType.RemoveSection, section, null, null)) return;
			var sections = Read();
			// Removes every section with that name, repeats included.
			sections.RemoveAll(s => string.Equals(s.Key, section, StringComparison.OrdinalIgnoreCase));
			Write(sections);
			RaiseChanged(ProfileChangeType.RemoveSection, section, null, null);
		}

		/// <summary>
		/// Writes every column of each table's first row as an entry of the section named by the table.
		/// </summary>
		public void SetDataSet(DataSet ds)
		{
			// Each cell goes through SetValue, so every column rereads and rewrites the file and
			// raises its own events; a DBNull cell is not null and is written as an empty string.
			foreach (DataTable dt in ds.Tables)
			{
				// Tables with no rows are skipped, and only row 0 is used.
				if (dt.Rows.Count == 0) continue;
				foreach (DataColumn column in dt.Columns)
					SetValue(dt.TableName, column.ColumnName, dt.Rows[0][column]);
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// The clone shares the file path and the read-only flag but gets no event handlers.
		/// </summary>
		public object Clone() { return new Ini(_name) { _readOnly = _readOnly }; }

		/// <summary>
		/// The read-only copy throws on any change but still sees later writes made to the same
		/// file by other profiles.
		/// </summary>
		public IReadOnlyProfile CloneReadOnly() { return new Ini(_name) { _readOnly = true }; }
		#endregion

		#region Helpers
		private void VerifyNotReadOnly()
		{
			if (_readOnly) throw new InvalidOperationException("Operation not allowed because ReadOnly property is true");
		}

		/// <summary>
		/// Returns true (go ahead) when nothing is subscribed; otherwise returns false if Cancel is
		/// still set after all handlers have run.
		/// </summary>
		private bool RaiseChanging(ProfileChangeType changeType, string section, string entry, object value)
		{
			if (Changing == null) return true;
			var e = new ProfileChangingArgs(changeType, section, entry, value);
			Changing(this, e);
			return !e.Cancel;
		}

		private void RaiseChanged(ProfileChangeType changeType, string section, string entry, object value)
		{
			if (Changed != null) Changed(this, new ProfileChangedArgs(changeType, section, entry, value));
		}
		#endregion
	}
	#endregion
}
