/*
 * Serves HTTP requests that require Basic authentication, handing each request to ProcessRequest,
 * which a subclass overrides. Start posts one asynchronous accept. Each callback ends that accept,
 * processes the request and then posts the next, so requests are handled one at a time. Stop, or
 * any failure, closes the listener and clears the shared field, and the callback checks that field
 * to end the loop.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace CameraViewerPro
{
    public class WebServer
    {
        protected HttpListener httpListener;
        protected string portNumber = "";

        /// <summary>
        /// Check listener mode is supported by operating system.
        /// </summary>
        public WebServer()
        {
            // Fails at construction rather than at Start when the platform cannot run
            // HttpListener.
            if (!HttpListener.IsSupported)
            {
                throw new NotSupportedException("The Web Server is only supported by Windows XP SP2 or greater\r\nfor users with administrator privilages.");                
            }

        }
        /// <summary>
        /// Start the listener
        /// </summary>
        /// <param name="urlPrefix">The prefix for the URL</param>
        /// <param name="portNumber">The port number to listen to</param>
        public virtual void Start(string urlPrefix, string portNumber)
        {
            this.portNumber = portNumber;
            try
            {
                // A listener left over from an earlier successful Start is reused, so its prefixes
                // accumulate.
                if (httpListener == null)
                {
                    httpListener = new HttpListener();
                }
                httpListener.Prefixes.Add(urlPrefix); //must terminate in "/"
                httpListener.Start(); //start listener

                httpListener.AuthenticationSchemes = AuthenticationSchemes.Basic;

                // Only one accept is pending at a time, and the callback posts the next one.
                IAsyncResult result = httpListener.BeginGetContext(new AsyncCallback(HttpListenerCallback), httpListener);

            } catch (Exception ex)
            {
                // On failure the listener is closed and cleared so a later Start builds a new one,
                // and the exception still reaches the caller.
                if (httpListener != null)
                {
                    httpListener.Close();
                    httpListener = null;
                }
                throw ex;
            }

        }

        public virtual void Stop()
        {
            if (httpListener != null)
            {
                httpListener.Close();
                httpListener = null;
            }
        }

        protected void HttpListenerCallback(IAsyncResult result)
        {
            HttpListener listener = (HttpListener)result.AsyncState;

            HttpListenerContext context = null;

            try
            {
                // A null field means Stop or an earlier failure has run, so no new accept is
                // posted.
                if (httpListener != null)
                {
                    context = listener.EndGetContext(result);

                    //Process the request
                    ProcessRequest(context);

                    //set up a new callback for another request...
                    listener.BeginGetContext(new AsyncCallback(HttpListenerCallback), listener);
                } 
                else 
                {
                    return;
                }

            } catch (Exception)
            {
                // An exception from EndGetContext or ProcessRequest stops the server until Start
                // is called again.
                if (listener != null)
                {
                    listener.Close();
                    listener = null;
                }
                if (httpListener != null)
                {
                    httpListener.Close();
                    httpListener = null;
                }
            }
        }

        /// <summary>
        /// Does nothing here, so requests to the base class get no written response.
        /// </summary>
        protected virtual void ProcessRequest(HttpListenerContext context)
        {
        }
    }
}
