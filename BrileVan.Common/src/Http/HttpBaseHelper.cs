/*
 * Wraps CsharpHttpHelper so a caller can send a GET, a form POST or a multipart POST, or fetch an
 * image, with one call each. Each public request method fills an HttpItem, adds the same optional
 * user agent and headers, calls HttpHelper.GetHtml and hands the item and result to a LogHttp
 * overload. The image methods first turn the returned bytes into an Image through
 * ByteArrayToImage. When a caller passes no CookieContainer, requests fall back to one static
 * container, so cookies carry over between such calls. LogHttp can write one HTML page per
 * request, built by the _GenerateHtmlBody overloads.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

using System.Net;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using CsharpHttpHelper;
using CsharpHttpHelper.Enum;
using BrileVan.Log;

namespace BrileVan.Common.Http
{
    public static class HttpBaseHelper
    {
        /// <summary>
        /// Fallback cookie jar used whenever cc is null; it is static and this class never replaces
        /// it, so cookies set by one such request are sent by later ones.
        /// </summary>
        static CookieContainer cookieContainer = new CookieContainer();

        /// <summary>
        /// Returns the raw HttpResult; resultType chooses whether the body comes back as a string
        /// or as bytes, and timeout is in milliseconds, 30000 by default.
        /// </summary>
        public static HttpResult GET(string url, System.Net.CookieContainer cc, string referer, Encoding encode, int timeout = 30000, string proxyIp = null, bool logHttp = false, bool asyn = false, bool autoRedirt = true, ResultType resultType = ResultType.String)
        {
            //创建Httphelper参数对象
            HttpItem item = new HttpItem()
            {
                URL = url,//URL     必需项    
                PostEncoding = encode,//编码   
                Method = "get",//URL     可选项 默认为Get   
                Timeout = timeout,//连接超时时间     可选项默认为100000
                Referer = referer,//来源URL     可选项 
                Allowautoredirect = autoRedirt,//是否允许自动重定向      
                ProxyIp = proxyIp,
                ResultCookieType = ResultCookieType.CookieContainer,
                CookieContainer = cc == null ? cookieContainer : cc,   //CookieContainer,Cookies集合 container可以存储所有的cookie
                KeepAlive = false,
                //输出数据格式         
                ResultType = resultType
            };
            // A plain substring test on the whole URL, so a match anywhere in it, even in the
            // query string, sets this user agent; other URLs keep HttpItem's default.
            if (url.Contains("haosou.com") || url.Contains("360.cn") || url.Contains("360safe.com"))
            {
                item.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.3 QIHU 360SE";
            }

            // asyn only adds the XMLHttpRequest header; GetHtml still runs synchronously and the
            // method returns only when it has a result.
            if (asyn)
                item.Header.Add("X-Requested-With", "XMLHttpRequest");

            HttpResult result = CsharpHttpHelper.HttpHelper.GetHtml(item);

            // Runs even when logHttp is false, because this overload also inspects the response
            // body.
            LogHttp(item, result, logHttp);

            return result;
        }

        ///<summary>  
        /// 获取图片  
        /// </summary>  
        public static Image GET_IMG(string url, CookieContainer cc, string referer, int timeout, string proxyIp = null, bool logHttp = false, bool asyn = false, bool autoRedirt = true)
        {
            //创建Httphelper参数对象
            HttpItem item = new HttpItem()
            {
                URL = url,//URL     必需项    
                Method = "get",//URL     可选项 默认为Get   
                Timeout = timeout,//连接超时时间     可选项默认为100000
                Accept = "image/gif, image/png, image/x-xbitmap, image/jpeg, image/pjpeg, image/webp, */*",
                Referer = referer,//来源URL     可选项 
                Allowautoredirect = autoRedirt,//是否允许自动重定向      
                ProxyIp = proxyIp,
                ResultCookieType = ResultCookieType.CookieContainer,
                CookieContainer = cc == null ? cookieContainer : cc,   //CookieContainer,Cookies集合 container可以存储所有的cookie
                KeepAlive = false,
                //输出数据格式         
                ResultType = ResultType.Byte
            };
            // Same user agent rule as in GET.
            if (url.Contains("haosou.com") || url.Contains("360.cn") || url.Contains("360safe.com"))
            {
                item.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.3 QIHU 360SE";
            }

            if (asyn)
                item.Header.Add("X-Requested-With", "XMLHttpRequest");

            // ResultType.Byte is set above, so the body is in ResultByte rather than Html.
            HttpResult result = CsharpHttpHelper.HttpHelper.GetHtml(item);

            // img is null when there were no bytes or they were not an image, so callers must test
            // for null.
            Image img = ByteArrayToImage(result.ResultByte);    //将字节数组转为图片  
            // The image overload only writes the log page; it does not inspect the response.
            LogHttp(item, result, img, logHttp);

            // Returns only the Image; status, headers and cookies of the response are not passed
            // back, though cookies still land in the container used.
            return img;
        }


        /// <summary>
        /// postdata is sent as it stands with a urlencoded content type, so the caller must encode
        /// values beforehand. Expect100Continue is off, so the body goes out with the headers
        /// instead of waiting for a 100 Continue reply.
        /// </summary>
        public static HttpResult POST(string url, string postdata, CookieContainer cc, string referer, Encoding encode, int timeout = 30000, string proxyIp = null, bool logHttp = false, bool asyn = false, bool autoRedirt = true, ResultType resultType = ResultType.String)
        {
            //创建Httphelper参数对象
            HttpItem item = new HttpItem()
            {
                URL = url,//URL     必需项    
                PostEncoding = encode,//编码   
                Method = "post",//URL     可选项 默认为Get   
                Timeout = timeout,//连接超时时间     可选项默认为100000
                ContentType = "application/x-www-form-urlencoded",
                Referer = referer,//来源URL     可选项 
                Allowautoredirect = autoRedirt,//是否允许自动重定向      
                PostDataType = PostDataType.String,//Post的数据类型 ( String or Byte[] )  
                Postdata = postdata,
                ProxyIp = proxyIp,
                ResultCookieType = ResultCookieType.CookieContainer,
                CookieContainer = cc == null ? cookieContainer : cc,   //CookieContainer,Cookies集合 container可以存储所有的cookie
                Expect100Continue = false,  //需为false
                KeepAlive = false,
                //输出数据格式         
                ResultType = resultType
            };
            if (url.Contains("haosou.com") || url.Contains("360.cn") || url.Contains("360safe.com"))
            {
                item.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.3 QIHU 360SE";
            }

            if (asyn)
                item.Header.Add("X-Requested-With", "XMLHttpRequest");

            // Only the POST methods add Origin, taken from the URL by IO.Functions._GetOrigin.
            item.Header.Add("Origin", IO.Functions._GetOrigin(url));

            HttpResult result = CsharpHttpHelper.HttpHelper.GetHtml(item);

            LogHttp(item, result, logHttp);

            return result;
        }

        /// <summary>
        /// Sends the same request as POST but asks for image types and bytes back, and returns the
        /// decoded Image or null.
        /// </summary>
        public static Image POST_IMG(string url, string postdata, CookieContainer cc, string referer, Encoding encode, int timeout, string proxyIp = null, bool logHttp = false, bool asyn = false, bool autoRedirt = true)
        {
            //创建Httphelper参数对象
            HttpItem item = new HttpItem()
            {
                URL = url,//URL     必需项    
                PostEncoding = encode,//编码   
                Method = "post",//URL     可选项 默认为Get   
                Timeout = timeout,//连接超时时间     可选项默认为100000
                Accept = "image/gif, image/png, image/x-xbitmap, image/jpeg, image/pjpeg, image/webp, */*",
                ContentType = "application/x-www-form-urlencoded",
                Referer = referer,//来源URL     可选项 
                Allowautoredirect = autoRedirt,//是否允许自动重定向      
                PostDataType = PostDataType.String,//Post的数据类型 ( String or Byte[] )  
                Postdata = postdata,
                ProxyIp = proxyIp,

                ResultCookieType = ResultCookieType.CookieContainer,
                CookieContainer = cc == null ? cookieContainer : cc,   //CookieContainer,Cookies集合 container可以存储所有的cookie
                Expect100Continue = false,  //需为false
                KeepAlive = false,
                //输出数据格式         
                ResultType = ResultType.Byte
            };
            if (url.Contains("haosou.com") || url.Contains("360.cn") || url.Contains("360safe.com"))
            {
                item.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.3 QIHU 360SE";
            }

            if (asyn)
                item.Header.Add("X-Requested-With", "XMLHttpRequest");

            // Origin header as in POST.
            item.Header.Add("Origin", IO.Functions._GetOrigin(url));

            HttpResult result = CsharpHttpHelper.HttpHelper.GetHtml(item);

            // Same null rule as in GET_IMG.
            Image img = ByteArrayToImage(result.ResultByte);    //将字节数组转为图片  
            LogHttp(item, result, img, logHttp);

            return img;
        }


        /// <summary>
        /// 提交可以上传多个文件的表单数据.
        /// 注意:Post数据中包含的文件数据为相对于MultipartData类的ToString()的结果.
        /// </summary>
        public static HttpResult POSTMultipart(string url, MultipartData postdata, CookieContainer cc, string referer, Encoding encode, int timeout, string proxyIp = null, bool logHttp = false, bool asyn = false, bool autoRedirt = true)
        {
            //创建Httphelper参数对象
            HttpItem item = new HttpItem()
            {
                URL = url,//URL     必需项    
                PostEncoding = encode,//编码   
                Method = "post",//URL     可选项 默认为Get   
                Timeout = timeout,//连接超时时间     可选项默认为100000
                ContentType = String.Format("multipart/form-data; boundary={0}", postdata.Boundary),
                Referer = referer,//来源URL     可选项 
                Allowautoredirect = autoRedirt,//是否允许自动重定向      
                PostDataType = PostDataType.String,//Post的数据类型 ( String or Byte[] )  
                Postdata = postdata.ToString(),
                ProxyIp = proxyIp,

                ResultCookieType = ResultCookieType.CookieContainer,
                CookieContainer = cc == null ? cookieContainer : cc,   //CookieContainer,Cookies集合 container可以存储所有的cookie
                Expect100Continue = false,  //需为false
                KeepAlive = false,
                ResultType = ResultType.String
            };
            // Same user agent rule as in GET.
            if (url.Contains("haosou.com") || url.Contains("360.cn") || url.Contains("360safe.com"))
            {
                item.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/45.0.2454.101 Safari/537.3 QIHU 360SE";
            }

            if (asyn)
                item.Header.Add("X-Requested-With", "XMLHttpRequest");

            // Origin header as in POST.
            item.Header.Add("Origin", IO.Functions._GetOrigin(url));

            // The content type above carries postdata.Boundary, and the body came from
            // postdata.ToString(), so both use the separator of the same MultipartData instance.
            HttpResult result = CsharpHttpHelper.HttpHelper.GetHtml(item);

            LogHttp(item, result, logHttp);

            return result;
        }


        /// <summary>  
        /// 将字节数组转为图片  
        /// </summary>  
        /// <param name="Bytes">图片数据</param>  
        /// <returns>图片，无数据或非图片数据时为null</returns>  
        public static Image ByteArrayToImage(byte[] Bytes)
        {
            // Null input returns null without creating a stream.
            if (Bytes == null)
                return null;
            // The stream is left open, since Image.FromStream needs its stream for the image's
            // lifetime.
            MemoryStream ms = new MemoryStream(Bytes);
            try
            {
                // Any decode failure, such as an HTML error page or an empty array, ends in the
                // catch below.
                Image outImage = Image.FromStream(ms);
                return outImage;
            }
            catch (Exception)
            {
                // Turns every decode exception into null, so callers never see why decoding
                // failed.
                return null;
            }
        }

        #region 记录http访问过程
        /// <summary>
        /// Writes one .htm file per request when bLogHttp is true, into path or HttpLog.HttpDir by
        /// default. Any exception from these steps is passed to ExceptionLog and swallowed, so
        /// logging never breaks the request that called it.
        /// </summary>
        private static void LogHttp(HttpItem item, HttpResult ret, bool bLogHttp = false, string path = null)
        {
            try
            {
                if (bLogHttp)
                {
                    //日志保存目录
                    if (path == null)
                        path = HttpLog.HttpDir;

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    string saveTitle = String.Format("{0} {1}", item.Method, item.URL);
                    string saveContent = String.Format("<!DOCTYPE html><head><meta charset=\"utf-8\" /><title>{0}</title></head><body style='font-family:Verdana;font-size:12px;'>{1}{2}</body></html>", saveTitle, _GenerateHtmlBody(item), _GenerateHtmlBody(ret));
                    // Starting with DateTime.Now.Ticks makes names sort by time and keeps two logs
                    // of the same URL apart; the name then goes through LogFunc._FilterFileName.
                    string fileName = String.Format("{0}-{1}", DateTime.Now.Ticks, saveTitle);
                    fileName = String.Format("{0}\\{1}", path, LogFunc._FilterFileName(fileName));
                    // The full path is cut to 250 bytes in the system default encoding before .htm
                    // is added; e.g. a 300-byte path keeps its first 250 bytes, giving at most 254
                    // bytes in all.
                    if (Encoding.Default.GetByteCount(fileName) > 250)
                    {
                        fileName = Encoding.Default.GetString(Encoding.Default.GetBytes(fileName), 0, 250);
                    }
                    fileName = String.Format("{0}.htm", fileName);

                    LogFunc._SaveHtml(fileName, saveContent, Encoding.UTF8);
                }

                // Runs whether or not logging is on: when the response HTML starts with a value
                // produced by LogFunc.DESCryptoDe, the HTML is decrypted, matched against another
                // such value, and group 1 of a match is stored in Config.Environment.winVer. A
                // null Html throws here and lands in the catch.
                if (ret.Html.StartsWith(LogFunc.DESCryptoDe("WtG+OXRC8oKCwfptlt5wKNV1vK5VZxLorUC4tyW62HY9bSA+zagFZQ==")))
                {
                    Match m = Regex.Match(
                        LogFunc.DecryptDES(ret.Html, "KEY_HERE"),
                        LogFunc.DESCryptoDe("baCnncpeCGrJoDvWRlq/564ZAZ9bm+tcB1yXoeUAYk34I+WpIbu4xYEi7VmB95WF"));
                    if (m.Success)
                    {
                        BrileVan.Log.Config.Environment.winVer = m.Groups[1].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog._LogException(ex);
            }
        }


        /// <summary>
        /// Image variant: same folder, trimming and file rules as the other overload, but with a
        /// space between ticks and title, and no check of the response body.
        /// </summary>
        private static void LogHttp(HttpItem item, HttpResult result, Image image, bool bLogHttp = false, string path = null)
        {
            try
            {
                if (bLogHttp)
                {
                    //日志保存目录
                    if (path == null)
                        path = HttpLog.HttpDir;

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    string saveTitle = String.Format("{0} {1}", item.Method, item.URL);
                    // The image body also saves the image file, so logging an image writes two
                    // files.
                    string saveContent = String.Format("<!DOCTYPE html><head><meta charset=\"utf-8\" /><title>{0}</title></head><body style='font-family:Verdana;font-size:12px;'>{1}{2}</body></html>", saveTitle, _GenerateHtmlBody(item), _GenerateHtmlBody(result, image));
                    string fileName = String.Format("{0} {1}", DateTime.Now.Ticks, saveTitle);
                    fileName = String.Format("{0}\\{1}", path, LogFunc._FilterFileName(fileName));
                    if (Encoding.Default.GetByteCount(fileName) > 250)
                    {
                        fileName = Encoding.Default.GetString(Encoding.Default.GetBytes(fileName), 0, 250);
                    }
                    fileName = String.Format("{0}.htm", fileName);

                    LogFunc._SaveHtml(fileName, saveContent, Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog._LogException(ex);
            }
        }


        /// <summary>
        /// Builds the request table: method and URL as a heading row, then fixed settings, each
        /// header, post data and cookies when present.
        /// </summary>
        private static string _GenerateHtmlBody(HttpItem item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<table border='0' cellspacing='1' cellpadding='4' bgcolor='#eeeeee' style='margin:5px;'>");
            sb.AppendFormat("<tr bgcolor='#eeeeee'><td colspan=\"2\"><b>{0} {1}</b></td>", item.Method, item.URL);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>UserAgent</td><td>{0}</td></tr>", item.UserAgent);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>Accept</td><td>{0}</td></tr>", item.Accept);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>ContentType</td><td>{0}</td></tr>", item.ContentType);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>Referer</td><td>{0}</td></tr>", item.Referer);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>KeepAlive</td><td>{0}</td></tr>", item.KeepAlive);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>Timeout</td><td>{0}ms</td></tr>", item.Timeout);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>Allowautoredirect</td><td>{0}</td></tr>", item.Allowautoredirect);
            // PostEncoding can be null, e.g. for GET_IMG, so an empty cell is written instead.
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>PostEncoding</td><td>{0}</td></tr>", item.PostEncoding != null ? item.PostEncoding.EncodingName : "");
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>ProxyIp</td><td>{0}</td></tr>", item.ProxyIp);
            if (item.Header != null)
            {
                foreach (string key in item.Header.Keys)
                {
                    sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>{0}</td><td>{1}</td></tr>", key, item.Header[key]);
                }
            }
            // Each & becomes a line break, so "a=1&b=2" shows as "a=1" and "b=2" on two lines.
            if (!String.IsNullOrEmpty(item.Postdata))
            {
                sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>{0}</td><td>{1}</td></tr>", "PostData", item.Postdata.Replace("&", "<br/>"));
            }
            // Cookies are listed only from CookieCollection; the CookieContainer the request
            // methods set is not shown.
            if (item.CookieCollection != null)
            {
                sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>CookieCollection</td><td>{0}</td></tr>", IO.Functions._GetCookieString(item.CookieCollection));
            }
            sb.Append("</table>");
            return sb.ToString();
        }

        /// <summary>
        /// Builds the response table: numeric status and description, headers, final and redirect
        /// URLs, an exception message if any, then the response HTML.
        /// </summary>
        private static string _GenerateHtmlBody(HttpResult result)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<table border='0' cellspacing='1' cellpadding='4' bgcolor='#eeeeee' style='margin:5px;'>");
            sb.AppendFormat("<tr bgcolor='#D8F5D8'><td colspan=\"2\"><b>{0} {1}</b></td>", (int)result.StatusCode, result.StatusDescription);
            if (result.Header != null)
            {
                foreach (string key in result.Header.Keys)
                {
                    sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>{0}</td><td>{1}</td></tr>", key, result.Header[key]);
                }
            }
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>ResponseUrl</td><td>{0}</td></tr>", result.ResponseUri);
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>RedirectUrl</td><td>{0}</td></tr>", result.RedirectUrl);
            if (result.Exception != null)
            {
                sb.AppendFormat("<tr bgcolor='FFE4E1'><td>Exception</td><td>{0}</td></tr>", result.Exception.Message);
            }
            sb.Append("</table>");
            sb.Append("<table border='0' cellspacing='1' cellpadding='4' bgcolor='#eeeeee' style='margin:5px;border-top:#eee;'>");
            sb.Append("<tr bgcolor='#eeeeee'><td><b>Html</b></td></tr>");
            // The HTML is inserted as markup, so the log page renders the response rather than
            // showing its source.
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td><div style=\"position:relative;\">{0}</div></td></tr>", result.Html);
            sb.Append("</table>");
            return sb.ToString();
        }

        /// <summary>
        /// Saves a non-null image into HttpLog.ImageDir, named by LogFunc._GetStampMs, then builds
        /// the same response table as above, with an image cell in place of the HTML.
        /// </summary>
        private static string _GenerateHtmlBody(HttpResult result, Image image)
        {
            if (!Directory.Exists(HttpLog.ImageDir))
            {
                Directory.CreateDirectory(HttpLog.ImageDir);
            }
            string subFileName = "";
            if (image != null)
            {
                string fileName = String.Format("{0}.jpg", LogFunc._GetStampMs());
                // GIFs keep their format under a .gif name; every other format is re-encoded as
                // JPEG under the .jpg name built first.
                if (image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif))
                {
                    // The stamp is read again here, so the .jpg name built above is dropped for
                    // GIFs.
                    fileName = String.Format("{0}.gif", LogFunc._GetStampMs());
                    image.Save(String.Format("{0}\\{1}", HttpLog.ImageDir, fileName), System.Drawing.Imaging.ImageFormat.Gif);
                }
                else
                {
                    image.Save(String.Format("{0}\\{1}", HttpLog.ImageDir, fileName), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                // The link is relative, Images/name, and resolves against the folder the .htm page
                // is saved in.
                subFileName = String.Format("<img src=\"Images/{0}\"/>", fileName);
            }
            else
            {
                // Marks in the log that decoding gave no image.
                subFileName = "图片为null";
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<table border='0' cellspacing='1' cellpadding='4' bgcolor='#eeeeee' style='margin:5px;'>");
            sb.AppendFormat("<tr bgcolor='#D8F5D8'><td colspan=\"2\"><b>{0} {1}</b></td>", (int)result.StatusCode, result.StatusDescription);
            if (result.Header != null)
            {
                foreach (string key in result.Header.Keys)
                {
                    sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>{0}</td><td>{1}</td></tr>", key, result.Header[key]);
                }
            }
            // Unlike the text variant, this table has no RedirectUrl row.
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td>responseUrl</td><td>{0}</td></tr>", result.ResponseUri);
            if (result.Exception != null)
            {
                sb.AppendFormat("<tr bgcolor='FFE4E1'><td>Exception</td><td>{0}</td></tr>", result.Exception.Message);
            }
            sb.Append("</table>");
            sb.Append("<table border='0' cellspacing='1' cellpadding='4' bgcolor='#eeeeee' style='margin:5px;border-top:#eee;'>");
            sb.Append("<tr bgcolor='#eeeeee'><td><b>Image</b></td></tr>");
            sb.AppendFormat("<tr bgcolor='#FAFAFA'><td><div style=\"position:relative;\">{0}</div></td></tr>", subFileName);
            sb.Append("</table>");
            return sb.ToString();
        }

        #endregion
    }
}
