/*
 * Page script calls open through jsObject to turn a cached-page link into an address under the
 * configured site folder and launch it. DownloadHtml fetches a page and downloads its
 * single-quoted href and src resources in parallel into a temp folder. It rewrites the page to use
 * those local copies, saves it, and copies the temp tree over the cache. Any failure stops the
 * copy, keeping the earlier cache.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace DORREVEX.SF.Project.Views.Main
{
    public class JSObjectHandler
    {
        /// <summary>
        /// Serialises the parallel tasks' rewrites of the one shared page string.
        /// </summary>
        private static object _lockobj = new object();

        public void open(string url)
        {
            // Removes the scheme, leading dots and slashes, and each spelling of the configured
            // page or its folder, leaving a folder-relative path. GetDirectoryName turns slashes
            // into backslashes, hence the http:\ form.
            url = TrimStart(url, "http:");
            url = url.TrimStart(new char[] { '.', '/', '\\' });

            url = TrimStart(url, ConfigurationManager.AppSettings["SpfWebHomePageUrl"]);
            url = TrimStart(url, ConfigurationManager.AppSettings["SpfWebHomePageUrl"].Replace("http://", ""));
            url = TrimStart(url, Path.GetDirectoryName(ConfigurationManager.AppSettings["SpfWebHomePageUrl"]).Replace("http:\\", "").TrimEnd(new char[] { '\\', '/' }));

            url = url.TrimStart(new char[] { '.', '/', '\\' });

            var baseUrl = Path.GetDirectoryName(ConfigurationManager.AppSettings["SpfWebHomePageUrl"]).Replace("http:\\", "http://").TrimEnd(new char[] { '\\', '/' });
            Process.Start(baseUrl + "/" + url);
        }

        private string TrimStart(string value, string star)
        {
            if (!value.StartsWith(star))
            {
                return value;
            }

            return value.Substring(star.Length);
        }

        #region 获取Html以及资源缓存到本地
        public static void DownloadHtml(string url, string baseTmpDir, string baseCacheDir)
        {
            string response = string.Empty;
            try
            {
                WebRequest req = WebRequest.Create(url);
                // Uses a ten-second timeout with a no-cache header, and the body is always decoded
                // as UTF-8.
                req.Timeout = 10 * 1000;
                req.Headers.Set("Pragma", "no-cache");
                using (var rsp = req.GetResponse())
                {
                    Stream stream = rsp.GetResponseStream();
                    Encoding encode = Encoding.GetEncoding("utf-8");   //设置编码格式
                    StreamReader sr = new StreamReader(stream, encode);
                    response = sr.ReadToEnd();
                    sr.Close();
                }

                response = DownloadHtmlAndResource(response, Path.GetDirectoryName(url), baseTmpDir);
                File.WriteAllText(baseTmpDir + Path.GetFileName(url), response, Encoding.UTF8);
                CopyOfflineCache(baseTmpDir, baseCacheDir);
            }
            catch (Exception)
            {
            }
        }

        private static string DownloadHtmlAndResource(string htmlcontent, string baseUrl, string baseDir)
        {
            // Captures, lazily, the text between href=' and the next single quote; double-quoted
            // attributes are not matched.
            Regex reg = new Regex(@"(?<=(href='))[.\s\S]*?(?=('))",
                        RegexOptions.Multiline | RegexOptions.Singleline);
            List<string> needGetResList = new List<string>();
            foreach (Match ma in reg.Matches(htmlcontent))
            {
                needGetResList.Add(ma.Value);
            }
            reg = new Regex(@"(?<=(src='))[.\s\S]*?(?=('))",
                        RegexOptions.Multiline | RegexOptions.Singleline);
            foreach (Match ma in reg.Matches(htmlcontent))
            {
                needGetResList.Add(ma.Value);
            }

            var taskList = new List<Task>();
            foreach (string res in needGetResList)
            {
                string r = res.Replace('/', '\\').TrimStart('\\');

                // Skips empty values, absolute addresses, fragments and anything containing a
                // colon, then anything that would resolve outside baseDir.
                if (r.Length == 0 || r.StartsWith("http") || r.StartsWith("#") || r.Contains(":"))
                {
                    continue;
                }

                if (!IsUnderDirectory(baseDir, r))
                {
                    continue;
                }

                taskList.Add(Task.Factory.StartNew(() =>
                 {
                     // Maps the saved file back to a page-relative link. For example, baseDir
                     // D:\tmp\ with r css\a.css saves D:\tmp\css\a.css, which becomes ./css/a.css.
                     var local = DownloadResource(baseUrl + "\\" + r, baseDir + r).Replace(baseDir.TrimEnd('\\'), ".").Replace('\\', '/');
                     // Every task reassigns the same captured string, so read-replace-write
                     // happens under the lock. CSS url(x) forms become quoted url("local") before
                     // the bare text is replaced.
                     lock (_lockobj)
                     {
                         htmlcontent = htmlcontent.Replace(string.Format("url({0})", res), string.Format("url(\"{0}\")", local));
                         htmlcontent = htmlcontent.Replace(res, local);
                     }
                 }));

            }
            // Waits at most ten seconds in total, then returns the page as rewritten so far.
            Task.WaitAll(taskList.ToArray(),10*1000);
            return htmlcontent;
        }

        private static bool IsUnderDirectory(string baseDir, string relativePath)
        {
            try
            {
                // Strips invalid file-name characters from each segment, as DownloadResource does,
                // and resolves the result against baseDir. The result is accepted only if it still
                // starts with baseDir plus a separator, ignoring case. For example, ..\x returns
                // false, and so does any path error.
                char[] invalids = Path.GetInvalidFileNameChars();
                string[] parts = relativePath.Split('/', '\\');
                for (int i = 0; i < parts.Length; i++)
                {
                    foreach (char c in invalids)
                    {
                        parts[i] = parts[i].Replace(c.ToString(), "");
                    }
                }
                string root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + "\\";
                string full = Path.GetFullPath(root + string.Join("\\", parts));
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string DownloadResource(string url, string fileName)
        {
            try
            {
                // Segment 0 is left alone because it holds the drive, whose colon is an invalid
                // file-name character.
                string[] paths = fileName.Split('/', '\\');
                char[] invalids = System.IO.Path.GetInvalidFileNameChars();
                //处理文件名中的非法字符
                for (int i = 1; i < paths.Length; i++)
                {
                    foreach (char c in invalids)
                    {
                        paths[i] = paths[i].Replace(c.ToString(), "");
                    }
                }
                fileName = string.Join("\\", paths);

                string part = Path.GetDirectoryName(fileName);
                if (!Directory.Exists(part))
                {
                    Directory.CreateDirectory(part);
                }
                // The URL was joined with backslashes, so slashes are restored, and a scheme
                // collapsed to http:/ gets its double slash back.
                url = url.Replace("\\", "/");
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                {
                    url = url.Replace("http:/", "http://").Replace("https:/", "https://");
                }
                WebClient client = new WebClient();
                client.DownloadFile(url, fileName);
            }
            catch (Exception)
            {
            }
            // Returns the cleaned path even if the download failed, so the page still points at
            // it.
            return fileName;
        }

        private static void CopyOfflineCache(string tmpDir, string destPath)
        {
            try
            {
                // Recursively copies every folder and file into destPath, clearing attributes and
                // overwriting, and rethrows errors to DownloadHtml.
                if (destPath[destPath.Length - 1] != Path.DirectorySeparatorChar) destPath += Path.DirectorySeparatorChar;
                if (!Directory.Exists(destPath)) Directory.CreateDirectory(destPath);
                string[] fileList = Directory.GetFileSystemEntries(tmpDir);
                foreach (string file in fileList)
                {
                    if (Directory.Exists(file))
                    {
                        CopyOfflineCache(file, destPath + Path.GetFileName(file));
                    }
                    else
                    {
                        File.SetAttributes(file, System.IO.FileAttributes.Normal);
                        File.Copy(file, destPath + Path.GetFileName(file), true);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }

}
