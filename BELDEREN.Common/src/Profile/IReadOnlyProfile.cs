/*
 * Read side of a store organised as sections that hold named entries.
 */
using System;
using System.Data;

namespace BELDEREN.Common.Profile
{
	#region IReadOnlyProfile
	/// <summary>
	/// IReadOnlyProfile interface.
	/// </summary>
	public interface IReadOnlyProfile : ICloneable
	{
		#region Properties
		string Name { get; }
		
		#endregion
		
		#region Operations

		#region Getting Methods
		object GetValue(string section, string entry);
		/// <summary>
		/// The overload is picked by the default's type, which fixes the return type: Configuration
		/// passes 180 for DB_COMMAND_TIMEOUT and so receives an int. The object overload takes no
		/// default.
		/// </summary>
		string GetValue(string section, string entry, string defaultValue);
		int GetValue(string section, string entry, int defaultValue);
		double GetValue(string section, string entry, double defaultValue);
		bool GetValue(string section, string entry, bool defaultValue);
		
		#endregion
		
		#region Informational Methods
		bool HasEntry(string section, string entry);
		bool HasSection(string section);
		
		#endregion
		
		#region Setting/Removing Methods
		string[] GetEntryNames(string section);
		string[] GetSectionNames();
		DataSet GetDataSet();
		#endregion

		#endregion
	}
	#endregion
}
