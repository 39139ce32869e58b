/*
 * Extends the built-in extension table with every unknown extension found under the web root,
 * mapping each to generic binary data.
 */
using Microsoft.Owin.StaticFiles.ContentTypes;
using System.IO;


namespace BELDEREN.Net
{
    /// <summary>
    /// 웹파일 확장자별 콘텐츠 유형을 지정해준다.
    /// !!웹서버의 폴더 확장자 우선순위에 따라 없는 확장자가 발견되는 경우 오류가 발생하므로 빈폴더라도 우선순위에 유의하여 만들어야함.!!
    /// </summary>
    public class CustomContentTypeProvider : FileExtensionContentTypeProvider
    {
        public CustomContentTypeProvider()
        {
            // Scan runs once at construction, recursively; files added later are not mapped, and a
            // missing folder makes GetFiles throw.
            string[] fileList = Directory.GetFiles(Common.Application.Configuration.AppDirectory + @"\WebRoot", "*", SearchOption.AllDirectories);

            FileInfo fi;
            foreach (string filename in fileList )
            {
                fi = new FileInfo(filename);

                if (Mappings.ContainsKey(fi.Extension) != true )
                {
                    Mappings.Add(fi.Extension, "application/octet-stream");
                }
            }
        }
    }
}
