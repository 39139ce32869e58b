/*
 * Classifies screens as a form or a popup; SCF and SCP are aliases with the same values, so SCF ==
 * Form is true.
 */
using System.Windows.Forms;

using DevExpress.XtraBars.ToolbarForm;

namespace BELDEREN.Common.Screen
{
	#region COMMON
	public enum ScreenTypeInfo
	{
		None = 0,
		Form = 100,
		Popup = 200,
		SCF = Form,
		SCP = Popup,
	}
	#endregion
}
