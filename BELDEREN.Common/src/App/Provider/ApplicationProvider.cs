/*
 * Starts the application: Initialize runs the shared Configuration setup and returns 0, or -1 if
 * that setup reports any nonzero code, and Execute then hands control to the screen manager in
 * I_SCM.
 */
using Conf=BELDEREN.Common.Application.Configuration;
using DXManager=DevExpress.XtraEditors.XtraMessageBox;
using BELDEREN.Common.Screen;
using BELDEREN.Common.Profile;
using System.Windows;

namespace BELDEREN.Common.App.Provider
{
	public class ApplicationProvider:BELDEREN.Common.Interface.IApplication
	{
		protected BELDEREN.Common.Interface.IScreenManager I_SCM { get; set; }
		
		public ApplicationProvider()
		{
		}
		
		public virtual int Initialize()
		{
			#region Initialize Application
			
			if(Conf.Initialize() != 0)
			{
				return -1;
			}
			
			#endregion
			return 0;
		}
		
		public virtual void Execute()
		{
			I_SCM.Execute();
		}
	}
}
