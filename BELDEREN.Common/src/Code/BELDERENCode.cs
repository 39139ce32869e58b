/*
 * Groups string constants in nested static classes, so callers write paths such as
 * BELDERENCode.화면.코드.고객정보 instead of literals. 모드 holds the two mode values "SERVER" and "CLIENT".
 * 이름 and 코드 declare the same member names, pairing each screen's display name with its screen
 * code; for example, 고객정보 is "SCPC_CropInfo" in 코드.
 */
namespace BELDEREN.Common.Code
{
	public static class BELDERENCode
	{
		#region Common
		public static class 어플리케이션
		{
			public static class 모드
			{
				public const string 서버 = "SERVER";
				public const string 클라이언트 = "CLIENT";
			}
		}
		
		#endregion

		#region Screen
		public static class 화면
		{
			public static class 이름
			{
				public const string 서버환경설정 = "서버환경설정";
				public const string 클라이언트환경설정 = "클라이언트환경설정";
				
				public const string 고객정보관리 = "고객정보관리";
				public const string 고객정보 = "고객정보";
				public const string 고객선택 = "고객선택";
				
				public const string 인스턴스정보관리 = "인스턴스정보관리";
				public const string 인스턴스정보 = "인스턴스정보";
			}
			/// <summary>
			/// Each member here shares its name with one in 이름; keep the two lists in step when
			/// adding a screen.
			/// </summary>
			public static class 코드
			{
				public const string 서버환경설정 = "SCPO_ServerConfig";
                public const string 클라이언트환경설정 = "SCPO_ClientConfig";
                
                public const string 고객정보관리 = "SCFC_CropInfoList";
                public const string 고객정보 = "SCPC_CropInfo";
                public const string 고객선택 = "SCPC_CropChoice";
                
                public const string 인스턴스정보관리 = "SCFI_InstanceInfoList";
                public const string 인스턴스정보 = "SCPI_InstanceInfo";
			}
		}
		#endregion
		
	}
}
