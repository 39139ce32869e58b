/*
 * Builds the OWIN pipeline in order: blank the Server header, allow any origin, map SignalR, route
 * Web API calls, then serve files from the WebRoot folder beside the executable. Because the file
 * server comes last, SignalR and api requests are handled before any file lookup.
 */
using Microsoft.AspNet.SignalR;
using Microsoft.Owin;
using Microsoft.Owin.Cors;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Owin;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web.Http;



namespace BELDEREN.Net
{
    /// <summary>
    /// SignalR Microsoft.AspNet.SignalR.Core 기본 Web Server
    /// </summary>
    public class Startup
    {

        // This code configures Web API. The Startup class is specified as a type
        // parameter in the WebApp.Start method.
        public void Configuration(IAppBuilder app)
        {
            //
            //클라이언트 응답시 Server 이름 미 노출
            //
            app.Use(async (context, next) =>
            {
                // Runs before later components, so every response carries an empty Server header
                // instead of the host's value.
                context.Response.Headers.Remove("Server");
                context.Response.Headers.Add("Server", new[] { "" });

                await next();
            });

            // JAVA SCRIPT 사용을 위해서 CORS(Cross-Origin Resource Sharing) 허용
            app.UseCors(CorsOptions.AllowAll);

            //SignalR Connection
            app.MapSignalR();

            // Configure Web API for self-host. 
            HttpConfiguration config = new HttpConfiguration();
            // No {id} segment, so only paths like api/status reach StatusController; extra path
            // segments do not match.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}"
            );
            app.UseWebApi(config);



            //
            //정적 파일 제공 기능(웹서버)
            //
            //exe파일 상대경로를 이용해 웹루트 설정 (설치폴더기준으로 입력할 경우 MyDocument를 못찾는 에러가 발생해서 이런식으로 변경함)
            string sLocationPath = Assembly.GetEntryAssembly().CodeBase;
            var uri = new UriBuilder(sLocationPath);
            // CodeBase is a file URI with escaped characters, so %20 in the path becomes a space
            // before it is used as a folder.
            var fullPath = Uri.UnescapeDataString(uri.Path);
            string ApplicationPath = Path.GetDirectoryName(fullPath);

            DirectoryInfo dirInfo = new DirectoryInfo(ApplicationPath + @"\WebRoot");
            // Created when missing so the physical file system has a root to serve from.
            if (!dirInfo.Exists) dirInfo.Create();

            //Hint : FileServerOptions.DefaultFilesOptions.DefaultFileNames은 Default가 아닌 모든 페이지에 적용되는 기본 파일명. (Default로 FIleServerOptions에 작성해서는 다른 페이지에서 적용되지 않음)
            var options = new FileServerOptions
            {
                RequestPath = new PathString(""),
                FileSystem = new PhysicalFileSystem(ApplicationPath + @"\WebRoot"),
            };
            
            //확장자 또는 앞에 붙을 숫자로 인한 우선순위에 유의해서 폴더 생성할 것.
            options.StaticFileOptions.ContentTypeProvider = new CustomContentTypeProvider();
            options.StaticFileOptions.DefaultContentType = "application/octet-stream";
            
            // Registers default-file and static-file handling on this root.
            app.UseFileServer(options);
            
        }

    }

}
