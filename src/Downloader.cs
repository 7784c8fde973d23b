/*
 * Downloads a URL to a local file over HTTP and can resume from a byte offset by requesting a
 * range, appending when the server honors it. Download runs synchronously: it sends the request,
 * picks create or append mode from the response status, copies the body in chunks while reporting
 * progress through an optional delegate, and calls the finish callback only when the file reaches
 * the expected length. Failures go to the error delegate when one is set; other failures are
 * rethrown. The finally block closes every stream.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;

namespace AccountSetup
{
    public class Downloader
    {
        //文件读取输入流
        private Stream strResponse;
        //文件创建输出流
        private Stream strLocal;

        private HttpWebRequest webRequest;
        private HttpWebResponse webResponse;

        /// <summary>
        /// Byte offset already on disk; Download converts it to int, so it must not exceed
        /// int.MaxValue.
        /// </summary>
        private long myStartPoint = 0;
        private int myPercentProgress = 0;

        private string myUrl, myPath;

        #region Event Handle

        //更新进度的代理
        public delegate void UpdateProgressDelegate(long bytesRead, long totalBytes, int percentProgress);
        private UpdateProgressDelegate myUpdateProgressDelegate;
        public UpdateProgressDelegate UpdateProgressEventHandle {
            get { return myUpdateProgressDelegate; }
            set { myUpdateProgressDelegate = value; }
        }

        //更新错误信息的代理
        public delegate void ErrorMessageDelegate(string message);
        private ErrorMessageDelegate myErrorMessageDelegate;
        public ErrorMessageDelegate ErrorMessageEventHandle {
            get {
                return myErrorMessageDelegate;
            }
            set {
                myErrorMessageDelegate = value;
            }
        }

        //当下载完成的回调方法
        public delegate void CompleteCallBackDelegate();
        public delegate void FinishCallBackDelegate();

        #endregion

        private FinishCallBackDelegate myFinishCallBack;

        /// <summary>
        /// The finish callback must not be null, because Download calls it without a check once the
        /// file is complete.
        /// </summary>
        public Downloader(string url, string path, long startPoint, FinishCallBackDelegate finishCallBack) 
        {
            myUrl = url;
            myPath = path;
            myStartPoint = startPoint;
            myFinishCallBack = finishCallBack;
        }

        public void Download() {
            try
            {
                // Convert.ToInt32 throws OverflowException for offsets above 2,147,483,647, and
                // the last catch rethrows it.
                int startPoint = Convert.ToInt32(myStartPoint);
                //建立连接
                webRequest = (HttpWebRequest)WebRequest.Create(myUrl);
                webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
                // An offset of 0 asks for bytes from 0 onward, which is the whole file.
                webRequest.AddRange(startPoint);
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                webResponse = (HttpWebResponse)webRequest.GetResponse();
                // A server that ignores the range sends the whole file, which is then written from the start.
                if (webResponse.StatusCode != HttpStatusCode.PartialContent)
                {
                    startPoint = 0;
                }
                // Resuming at 1000 with 500 bytes remaining gives a ContentLength of 500 and a
                // total of 1500. An unknown length (-1) is replaced inside the loop.
                long totalLength = webResponse.ContentLength + startPoint;

                //请求地址
                strResponse = webResponse.GetResponseStream();
                if (startPoint == 0)
                {
                    strLocal = new FileStream(myPath, FileMode.Create, FileAccess.Write, FileShare.None);
                }
                else {
                    // Append assumes the file already holds exactly startPoint bytes, so its
                    // Length counts old plus new bytes and progress covers the whole file.
                    strLocal = new FileStream(myPath, FileMode.Append, FileAccess.Write, FileShare.None);
                }
                byte[] buffer = new byte[1024 * 500];//缓冲区大小
                int bytesRead;
                while ((bytesRead = strResponse.Read(buffer, 0, buffer.Length)) > 0)
                {
                    strLocal.Write(buffer, 0, bytesRead);
                    // Without a content length the total is what has arrived so far.
                    if (webResponse.ContentLength < 0)
                    {
                        totalLength = strLocal.Length;
                    }
                    // Multiplying before dividing keeps integer precision: 750 of 1500 bytes gives
                    // 50.
                    myPercentProgress = Convert.ToInt32(strLocal.Length * 100 / totalLength);
                    if (myUpdateProgressDelegate != null)
                    {
                        myUpdateProgressDelegate(strLocal.Length, totalLength, myPercentProgress);
                    }
                }
                myPercentProgress = Convert.ToInt32(strLocal.Length * 100 / totalLength);
                // If the stream ends short, the method returns without the callback or any error.
                if (strLocal.Length == totalLength)
                {
                    if (strLocal != null) {
                        strLocal.Close();
                        strLocal.Dispose();
                    }
                    myFinishCallBack();
                }
            }
            catch (WebException e)
            {
                // && binds tighter than ||, so the exception is rethrown either for a protocol
                // error whose message contains 404 or whenever no error delegate is set.
                if (e.Status == WebExceptionStatus.ProtocolError && e.Message.IndexOf("404") >= 0 || myErrorMessageDelegate == null) {
                    throw e;
                }
                myErrorMessageDelegate(e.Message);
            }
            catch (IOException  e)
            {
                if (myErrorMessageDelegate == null) {
                    throw e;
                }
                myErrorMessageDelegate(e.Message);//无法进行I/O操作
            }
            catch (Exception e) {
                // Only a thread abort is swallowed, so aborting the download thread ends without
                // an error report.
                if (e.GetType() != typeof(System.Threading.ThreadAbortException)) {
                    throw e;
                }
            }
            finally
            {
                //关闭资源

                if (webResponse != null) {
                    // This runs on every path. Closing strLocal again after the close at 108 is
                    // allowed, since a stream may be closed more than once.
                    webResponse.Close();      
                }
                if (strResponse != null) {
                    strResponse.Close();
                    strResponse.Dispose();
                }
                if (strLocal != null) {
                    strLocal.Close();
                    strLocal.Dispose();
                }
            }

        }
    }
}
