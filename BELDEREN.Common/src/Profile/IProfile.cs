/*
 * Writable settings store. It adds to the read-only contract a settable Name and ReadOnly flag,
 * setting and removing entries or whole sections, loading a DataSet, a read-only clone, and
 * Changing and Changed events.
 */
using System;
using System.Data;

namespace BELDEREN.Common.Profile
{
	#region IProfile
	/// <summary>
	/// IProfile interface.
	/// </summary>
	public interface IProfile : IReadOnlyProfile, ICloneable
	{
		#region Properties/Indexers/Events
		string Name { get; set; }
		string DefaultName { get; }
		bool ReadOnly { get; set; }
		
		#endregion
		
		#region Operations
		#region Setting/Removing Methods
		void SetValue(string section, string entry, object value);
		void RemoveEntry(string section, string entry);
		void RemoveSection(string section);
		void SetDataSet(DataSet ds);
		
		#endregion

		IReadOnlyProfile CloneReadOnly();
		
		#region Events
		event ProfileChangingHandler Changing;
		event ProfileChangedHandler Changed;
		
		#endregion
		#endregion
	}
	#endregion
}
