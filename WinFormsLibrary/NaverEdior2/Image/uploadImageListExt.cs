/*
 * Keeps a list of uploaded images in step with a JSON file at the path the list reports for
 * itself, and also sends HTTP requests that return the body text and cookies. Read loads the file
 * into an existing list, and when the file is missing or cannot be parsed it replaces the file
 * with a freshly constructed list. Write saves the list back to the same path. Both rely on Try
 * helpers that repeat file and Json.NET calls up to 20 times with no pause and report failure
 * through a bool instead of throwing. When a file cannot be created or written, or the network
 * stream fails, a status line is printed to the console and Application.Exit is requested.
 */
using log4net;
using Newtonsoft.Json;
using System.Net;
using System.Windows.Forms;

namespace WinFormsLibrary.NaverEdior2.Image
{
    public static class uploadImageListExt
    {
        /// <summary>
        /// Deletes any existing file at the list's path and then writes a freshly constructed list
        /// there. It returns false if the delete still fails on the 20th try or if the write fails.
        /// The out value is always a fresh instance, even on failure.
        /// </summary>
        static bool CreateUploadListFile(out UploadImageList uploadImageList)
        {
            uploadImageList = new UploadImageList();
            string path = uploadImageList.Path;
            if (File.Exists(path))
            {
                for (int i = 0; i < 20; i++)
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception)
                    {
                        // Only the last of the 20 attempts gives up, and earlier failures retry at
                        // once. A file that stays locked through 20 quick tries therefore makes
                        // creation fail without anything being written.
                        if (i == 19)
                        {
                            uploadImageList = new UploadImageList();
                            return false;
                        }
                        continue;
                    }
                    break;
                }

            }
            if (!TrySerializeObjectAndWrite(path, uploadImageList))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies only the Images reference. Path and every other member of the target keep their
        /// values, so the list keeps its own file location.
        /// </summary>
        static void SetProperty(this UploadImageList uploadImageList, UploadImageList tempUploadImageList)
        {
            uploadImageList.Images = tempUploadImageList.Images;
        }
        public static void Read(this UploadImageList uploadImageList)
        {
            string path = uploadImageList.Path;
            if (File.Exists(path))
            {
                // A file that exists but is empty, still unreadable after 20 tries, or not valid
                // JSON ends up in the else branch, where it is deleted and rewritten.
                if (TryReadAndDeserializeObject(path, out UploadImageList? tempUploadImageList))
                {
                    // Deserializing can succeed and still give null, for example when the file
                    // holds the literal null. In that case the list is left as it was and the file
                    // is not rewritten.
                    if (tempUploadImageList != null)
                    {
                        uploadImageList.SetProperty(tempUploadImageList);
                    }
                }
                else
                {
                    if (CreateUploadListFile(out tempUploadImageList) == false)
                    {
                        Console.Write("{ \"status\": 400, \"msg\": \"fail create setting file error\" }");
                        // Application.Exit does not stop this method, which then returns with the
                        // list unchanged.
                        Application.Exit();
                    }
                    else
                    {
                        uploadImageList.SetProperty(tempUploadImageList);
                    }
                }
            }
            else
            {
                if (CreateUploadListFile(out UploadImageList? tempUploadImageList))
                {
                    uploadImageList.SetProperty(tempUploadImageList);
                }
                else
                {
                    Console.Write("{ \"status\": 400, \"msg\": \"fail create setting file error 2\" }");
                    Application.Exit();
                }
            }
        }
        public static void Write(this UploadImageList uploadImageList)
        {
            // Replaces the whole file with the current list. After a failure the status line is
            // printed and exit is requested, and no exception reaches the caller.
            if (!TrySerializeObjectAndWrite(uploadImageList.Path, uploadImageList))
            {
                Console.Write("{ \"status\": 400, \"msg\": \"fail write setting file error\" }");
                Application.Exit();
            }
        }

        public static bool TrySerializeObjectAndWrite(string path, object json)
        {

            // Serialization happens once, before the loop, so the retries only repeat the file
            // write. If serialization fails, the method returns false without touching the file.
            if (TrySerializeObject(json, out string jsonText))
            {
                for (int i = 0; i < 20; i++)
                {
                    try
                    {
                        File.WriteAllText(path, jsonText);
                        return true;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                return false;
            }
            return false;
        }
        public static bool TrySerializeObject(object? json, out string jsonText)
        {

            // Every attempt serializes the same object, so a failure that comes from the object
            // itself repeats on all 20 tries. jsonText is empty whenever false is returned.
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    jsonText = JsonConvert.SerializeObject(json);
                    return true;
                }
                catch (Exception)
                {
                    continue;
                }
            }
            jsonText = string.Empty;
            return false;
        }
        public static bool TryReadAndDeserializeObject<T>(string path, out T? json)
        {
            json = default;
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    var jsonText = File.ReadAllText(path);
                    // An empty file returns false at once, skipping the retries used for read
                    // exceptions.
                    if (jsonText == string.Empty)
                    {
                        return false;
                    }

                    // A parse failure does not re-read the file. TryDeserializeObject does its own
                    // retries and its answer is returned as is, so only exceptions from
                    // ReadAllText loop back here.
                    if (TryDeserializeObject(jsonText, out json))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            json = default;
            return false;
        }
        public static bool TryDeserializeObject<T>(string? jsonText, out T? json)
        {

            for (int i = 0; i < 20; i++)
            {
                try
                {
                    // The null-forgiving operator passes a null text straight to Json.NET, which
                    // throws, and that exception is handled like any other parse failure.
                    json = JsonConvert.DeserializeObject<T>(jsonText!);
                    return true;
                }
                catch (Exception)
                {
                    continue;
                }
            }
            json = default;
            return false;
        }
        /// <summary>
        /// Sends the request, writing reqData first when the method is POST, and returns the body
        /// decoded with encoding along with the response cookies. Any failure gives an empty string
        /// and an empty cookie container. The exception is replies recognised as 403, 404 or 500,
        /// whose bodies are read just like a success.
        /// </summary>
        public static string ResponseAndGetResult(this HttpWebRequest req, System.Text.Encoding encoding, out CookieContainer resCookieContainer, string reqData = "")
        {

            HttpWebResponse res = null;
            try
            {
                // Writing the body connects, so a failed connection is handled below as well.
                if (req.Method == "POST")
                {
                    // The request body is always UTF-8 whatever encoding is passed, since that
                    // parameter only decodes the reply. The stream has to be written and closed
                    // before GetResponse is called.
                    var bytes = System.Text.Encoding.UTF8.GetBytes(reqData);

                    using (var reqStream = req.GetRequestStream())
                        reqStream.Write(bytes, 0, bytes.Length);
                }

                res = (HttpWebResponse)req.GetResponse();
            }
            catch (System.Net.WebException ex)
            {
                // With no response object attached to the exception there is no body or cookies to
                // return.
                if (ex.Response == null)
                {
                    resCookieContainer = new CookieContainer();
                    return string.Empty;
                }
                else if (ex.Message.Contains("404"))
                {
                    // Status codes are recognised by searching the exception message text. For
                    // example, a message containing 404 reuses the attached error response, so its
                    // body and cookies are returned to the caller.
                    res = (HttpWebResponse)ex.Response;
                }
                else if (ex.Message.Contains("500"))
                {
                    res = (HttpWebResponse)ex.Response;
                }
                else if (ex.Message.Contains("403"))
                {
                    res = (HttpWebResponse)ex.Response;
                }
                else if (ex.Message.Contains("연결이 끊어졌습니다"))
                {
                    // This message fragment, the 307 case and every unmatched message all give up
                    // with empty results instead of reading an error body, closing the response.
                    ex.Response.Close();
                    resCookieContainer = new CookieContainer();
                    return string.Empty;

                }
                else if (ex.Message.Contains("307"))
                {
                    ex.Response.Close();
                    resCookieContainer = new CookieContainer();
                    return string.Empty;
                }
                else
                {
                    ex.Response.Close();
                    resCookieContainer = new CookieContainer();
                    return string.Empty;
                }
            }
            catch (System.IO.IOException)
            {
                // An I/O failure prints a status line and requests exit, but still returns empty
                // results, so the caller carries on until the form loop ends.
                Console.Write("{ \"status\": 400, \"msg\": \"fail network error\" }");
                Application.Exit();
                resCookieContainer = new CookieContainer();
                return string.Empty;
            }

            resCookieContainer = new CookieContainer();
            // A new container receives the response cookies, so the request's own cookie container
            // is neither returned nor changed here.
            resCookieContainer.Add(res.Cookies);
            string result;
            using (res)
            using (var reader = new System.IO.StreamReader(res.GetResponseStream(), encoding))
                result = reader.ReadToEnd();
            // Abort is called only after the whole body has been read into result.
            req.Abort();
            return result;
        }

    }
}
