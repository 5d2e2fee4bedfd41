using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Net;
using System.Security.Permissions;
using Microsoft.Win32;

namespace Caldeto.ViddlerDotNet
{
    /// <summary>
    /// Defines a viddler request.
    /// </summary>
    /// <remarks>
    /// This class is used internally by the ViddlerNet library.
    /// </remarks>
    class ViddlerRequest
    {
        private string baseUrl = Settings.CurrentSettings.BaseUrl;
        private string apiKey = Settings.CurrentSettings.ApiKey;
        private string sessionID;
        private string method;
        private Dictionary<string, object> parameters;
        private HttpWebRequest request;                

        /// <summary>
        /// Gets or sets the session id.
        /// </summary>
        /// <value>The session id.</value>
        public string SessionID
        {
            get { return sessionID; }
            set { sessionID = value; }
        }

        /// <summary>
        /// Gets or sets the method.
        /// </summary>
        /// <value>The method.</value>
        public string Method
        {
            get { return method; }
            set { method = value; }
        }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        public Dictionary<string, object> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViddlerRequest"/> class.
        /// </summary>
        /// <param name="method">The method.</param>
        public ViddlerRequest(string method)
        {
            // store the method
            this.method = method;

            // initialize the parameters
            parameters = new Dictionary<string, object>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViddlerRequest"/> class.
        /// </summary>
        /// <param name="method">The method name.</param>
        /// <param name="sessionID">The user session id.</param>
        public ViddlerRequest(string method, string sessionID)
            : this(method)
        {           
            // iadd the session ID to the parameters
            parameters.Add("sessionid", sessionID);
        }
        

        /// <summary>
        /// Gets the response for a standard API request.
        /// </summary>
        /// <returns></returns>
        public ViddlerResponse GetResponse()
        {
            // post data, without a file
            this.PostData();

            // get the response
            return this.EndRequest();
        }

        /// <summary>
        /// Gets the response for a file upload request.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <returns></returns>
        public ViddlerResponse UploadFile(FileInfo fileInfo)
        {
            // post the data, with a file
            using (FileStream fileStream = fileInfo.OpenRead())
                this.PostData(fileInfo.FullName, fileStream);

            // get the response
            return this.EndRequest();
        }

        /// <summary>
        /// Gets the response for a file upload request, the file read from a stream.
        /// </summary>
        /// <param name="fileName">The file name sent with the file.</param>
        /// <param name="fileStream">The stream holding the file.</param>
        /// <returns></returns>
        public ViddlerResponse UploadFile(string fileName, Stream fileStream)
        {
            // post the data, with a file
            this.PostData(fileName, fileStream);

            // get the response
            return this.EndRequest();
        }

        /// <summary>
        /// Posts data to the viddler servers.
        /// </summary>
        private void PostData()
        {
            this.PostData(null, null);
        }

        /// <summary>
        /// Posts data with a file to the viddler servers.
        /// </summary>
        /// <param name="fileName">The file name, or null without a file.</param>
        /// <param name="fileStream">The stream holding the file.</param>
        private void PostData(string fileName, Stream fileStream)
        {
            NameValueCollection vals = new NameValueCollection();

            // add the standard params
            vals.Add("api_key", apiKey);
            vals.Add("method", method);

            // add the session ID if not null
            if (this.SessionID != null)
                vals.Add("sessionid", sessionID);

            // add other parameters
            foreach (string key in parameters.Keys)
            {
                vals.Add(key, parameters[key].ToString());
            }

            string boundary = "-------------------------" + DateTime.Now.Ticks.ToString("x");

            // construct a new request
            this.request = (HttpWebRequest)WebRequest.Create(string.Format(this.baseUrl, this.method, this.apiKey));
            this.request.ContentType = "multipart/form-data; boundary=" + boundary;
            this.request.Method = "POST";
            this.request.KeepAlive = true;
            this.request.Proxy.Credentials = new NetworkCredential("proxy-user", "<proxy-password>", "europe");
            this.request.Credentials = CredentialCache.DefaultCredentials;

            // a boundary at the beginning of each file
            byte[] startBoundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
            byte[] endBoundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            byte[] headerbytes = new byte[0];

            // encode the form's non-file upload form elements
            List<byte> parmsBuffer = new List<byte>();
            foreach (string key in vals.Keys)
            {
                string formdata = string.Format("Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}", key, vals[key]);
                parmsBuffer.AddRange(startBoundaryBytes);
                parmsBuffer.AddRange(Encoding.UTF8.GetBytes(formdata));                
            }

            // set the content length of the request object - based on the length of everything thats not in the file
            this.request.ContentLength = parmsBuffer.Count + endBoundaryBytes.Length;
            
            // add a header for the file if it isn't null
            if (fileName != null)
            {
                string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
                string header = string.Format(headerTemplate, "file", fileName, this.GetMIMEType(new FileInfo(fileName)));
                headerbytes = Encoding.UTF8.GetBytes(header);

                // accumulate the length of the request - extend by the file
                this.request.ContentLength += startBoundaryBytes.Length + headerbytes.Length + fileStream.Length;
            }

            // get the request stream to start writing data
            Stream stream = this.request.GetRequestStream();

            // write out the parms
            stream.Write(parmsBuffer.ToArray(), 0, parmsBuffer.Count);

            // process the file
            if (fileName != null)
            {
                // write the file data directly to the Stream
                stream.Write(startBoundaryBytes, 0, startBoundaryBytes.Length);
                stream.Write(headerbytes, 0, headerbytes.Length);

                byte[] buffer = new byte[4096];
                int bytesRead = 0;
                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    stream.Write(buffer, 0, bytesRead);
                    stream.Flush();
                }
            }

            // write out trailing boundary
            stream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);

            // close request stream
            stream.Close();
        }

        /// <summary>
        /// After posting the data, gets the response.
        /// </summary>
        /// <returns></returns>
        private ViddlerResponse EndRequest()
        {      
            // get a response
            WebResponse response = this.request.GetResponse();

            // get the stream
            Stream stream = response.GetResponseStream();           
            ViddlerResponse rsp = new ViddlerResponse(stream);

            // close stream and response           
            stream.Close();
            response.Close();

            // if we've got an error node, throw the corresponding exception
            if (rsp.MessageType == "error")
                throw ViddlerException.GetFromErrorObject(rsp.GetResponseObject<Caldeto.ViddlerDotNet.DataContracts.Error>());            
            
            // return the response
            return rsp;
        }

        /// <summary>
        /// Returns the correct ContentType string for a file, read from the registry,
        /// or null if no content type is registered for the file's extension.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <returns></returns>
        public string GetMIMEType(FileInfo fileInfo)
        {
            // look in the registry for the file type
            new RegistryPermission(RegistryPermissionAccess.Read, @"\\HKEY_CLASSES_ROOT");
            
            RegistryKey regKey = Registry.ClassesRoot;
            using (RegistryKey fileTypeKey = regKey.OpenSubKey(@"MIME\Database\Content Type"))
                foreach (string keyName in fileTypeKey.GetSubKeyNames())
                {
                    RegistryKey subKey = fileTypeKey.OpenSubKey( keyName );
                    object val = subKey.GetValue("Extension");
                    subKey.Close();
                    if (val != null && 0 == String.Compare(val.ToString(), fileInfo.Extension, true))
                    {
                        return keyName;
                    }
                }

            // no content type found
            return null;            
        }
    }
}
