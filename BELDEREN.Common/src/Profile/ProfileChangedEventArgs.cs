/*
 * Event types for profile edits: ProfileChangeType names the kind of edit, and the two handler
 * delegates receive ProfileChangedArgs after a change or ProfileChangingArgs before one.
 */
namespace BELDEREN.Common.Profile
{
	#region ProfileChangeType
	/// <summary>
	/// ProfileChangeType enumeration.
	/// </summary>
	public enum ProfileChangeType
	{
		Name,
		ReadOnly,
		SetValue,
		RemoveEntry,
		RemoveSection,
		Other
	}
	#endregion

	#region Handlers
	public delegate void ProfileChangedHandler(object sender, ProfileChangedArgs e);
	public delegate void ProfileChangingHandler(object sender, ProfileChangingArgs e);
	#endregion
}

namespace BELDEREN.Common.Profile
{
	#region ProfileChangedArgs
	/// <summary>
	/// What changed in a profile: the kind of change, and the section, entry and new value it touched.
	/// </summary>
	public class ProfileChangedArgs : System.EventArgs
	{
		public ProfileChangedArgs(ProfileChangeType changeType, string section, string entry, object value)
		{
			ChangeType = changeType;
			Section = section;
			Entry = entry;
			Value = value;
		}

		/// <summary>
		/// Private setters: the values are fixed by the constructor, so handlers can read but not
		/// alter what changed.
		/// </summary>
		public ProfileChangeType ChangeType { get; private set; }
		public string Section { get; private set; }
		public string Entry { get; private set; }
		public object Value { get; private set; }
	}

	/// <summary>
	/// A change about to be made; setting Cancel stops it.
	/// </summary>
	public class ProfileChangingArgs : ProfileChangedArgs
	{
		/// <summary>
		/// Passes all four values to the base class unchanged; the only addition is Cancel.
		/// </summary>
		public ProfileChangingArgs(ProfileChangeType changeType, string section, string entry, object value)
			: base(changeType, section, entry, value)
		{
		}

		/// <summary>
		/// False unless a handler sets it.
		/// </summary>
		public bool Cancel { get; set; }
	}
	#endregion
}
