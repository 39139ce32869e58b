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
