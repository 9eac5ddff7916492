using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Management;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DirectShowLib;

namespace CameraViewerPro
{
    /// <summary>
    /// C# library to capture video or image from USB camera.
    /// </summary>
    public class USBCamera : ISampleGrabberCB, IDisposable
    {        
        /// <summary>
        /// WM_GRAPHNOTIFY marco used for detecting state change.
        /// </summary>
        public const int WM_GRAPHNOTIFY = 0x8001; 

        /// <summary>
        /// VFW_E_WRONG_STATE constant for checking that the graph 
        /// is in the wrong state to return images.
        /// </summary>
        public const int VFW_E_WRONG_STATE = unchecked((int)0x80040227);
        
        /// <summary>
        /// Enum type used to detect USB camera connection state change.
        /// </summary>
        public enum ConnectionEvent
        {
            Lost  = 0,
            Found = 1,
            False = 2
        } // End ConnectionEvent enum.

        #region Private Data Members

        /// <summary>
        /// IVideoWindow interface instance used to display the full-motion video.
        /// </summary>
        private IVideoWindow videoWindow = null;

        /// <summary>
        /// IMediaControl interface instance used to activate preview and capture video.
        /// </summary>
        private IMediaControl mediaControl = null;

        /// <summary>
        /// IMediaEventEx instance used to enable the host application to respond to events.
        /// </summary>
        private IMediaEventEx mediaEventEx = null;

        /// <summary>
        /// IFilterGraph2 interface used to add a filter to a filter graph.
        /// </summary>
        private IFilterGraph2 filterGraph = null;

        /// <summary>
        /// ICaptureGraphBuilder2 interface used to build the capture graph.
        /// </summary>
        private ICaptureGraphBuilder2 captureGraphBuilder = null;

        /// <summary>
        /// Video SampleGrabber instance used to use DirectX 
        /// SDK Managed DirectShow SampleGrabber.
        /// </summary>
        private ISampleGrabber videoGrabber = null;
                
        /// <summary>
        /// NullRenderer used to render the capture stream.
        /// </summary>
        private NullRenderer nullRenderer = null;

        /// <summary>
        /// IBaseFilter interface instance used to hold the video
        /// and image capture source for the SampleGrabber.
        /// </summary>
        private IBaseFilter m_SourceFilter = null;

        /// <summary>
        /// Running object table instance used to store objects.
        /// </summary>
        private DsROTEntry runningObjectTable = null;

        /// <summary>
        /// Width of USB camera.
        /// </summary>
        private int m_Width = 0;

        /// <summary>
        /// Height of USB camera.
        /// </summary>
        private int m_Height = 0;

        /// <summary>
        /// USBEventDelegate used to process camera events.
        /// </summary>
        private USBEventDelegate ad;

        /// <summary>
        /// Timer used to process video capture.
        /// </summary>
        private Timer m_Timer = null;
        
        /// <summary>
        /// Unique ID used to identify a camera.
        /// </summary>
        private int cameraID = 0;

        /// <summary>
        /// Device path used to identify a unique source for video.
        /// </summary>
        private string devicePath;

        /// <summary>
        /// Specifies whether this object has been disposed.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Hold the latest video capture.
        /// </summary>
        private Bitmap bitmap = null;

        #endregion
                
        /// <summary>
        /// Eventhandler of type USBEvent used to receive notifications 
        /// when Bitmap events occur.
        /// </summary>
        public event USBEventDelegate USBEvent
        {
            add
            {
                lock (this)
                {
                    ad += value;
                }
            } // End add custom event.
            remove
            {
                lock (this)
                {
                    ad -= value;
                } // End remove custom event.
            }
        }

        /// <summary>
        /// Property used to set and retrieve ID associated with this camera.
        /// </summary>
        public int CameraID
        {
            get
            {
                return (cameraID);
            } // End get accessor.
            set
            {
                cameraID = value;
            } // End set accessor.
        }

        /// <summary>
        /// Time value used to indicate frame rate.
        /// </summary>
        private int frameRate = 1000;

        /// <summary>
        /// Time value used to indicate frame rate.
        /// </summary>
        public int FrameRate
        {
            get
            {
                return (frameRate);
            } // End get accessor.
            set
            {
                frameRate = value;
                m_Timer.Interval = frameRate;
            } // End set accessor.
        }

        /// <summary>
        /// Gets device path used to identify the source for video.
        /// </summary>
        public string DevicePath
        {
            get
            {
                return (devicePath);
            } // End get accessor.
        }

        /// <summary>
        /// IMediaEventEx instance used to enable the client application
        /// to respond to events. The IMediaEventEx::SetNotifyWindow method is used to
        /// specify the window that receives event notifications.
        /// </summary>
        public IMediaEventEx MediaEventEx
        {
            get
            {
                return (mediaEventEx);
            } // End get accessor.    
        }

        private DateTime timeStamp = new DateTime();

        /// <summary>
        /// Time stamp associated with this camera.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return (timeStamp);
            }
            set
            {
                timeStamp = value;
            }
        }

        /// <summary>
        /// Public method which connect to the USB camera.
        /// </summary>
        /// <param name="devicePath">
        /// The unique device path String object which identify an absolute
        /// video source.
        /// </param>
        /// <param name="x">Width of video stream.</param>
        /// <param name="y">Height of video stream.</param>
        /// <param name="frameRate">Frame rate of video stream.</param>
        /// <param name="handle">Window handle which receives graph notifications.</param>
        public void Connect(string devicePath, int x, int y, int frameRate, IntPtr handle)
        {                        
            int hr = 0;
            IPin pCameraOutput = null;     
       
            // Set frame rate.
            this.frameRate = frameRate;

            // Assign device path.
            this.devicePath = devicePath;            

            // New connection.
            disposed = false;

            // New FilterGraph class instance.
            filterGraph = (IFilterGraph2)new FilterGraph();

            // New CaptureGraphBuilder2 class instance.
            captureGraphBuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();

            // Retrieves interface from a DirectShow filter object.
            videoWindow = filterGraph as IVideoWindow;

            // Retrieves interface from a DirectShow filter object.
            mediaControl = filterGraph as IMediaControl;

            // Retrieves interface from a DirectShow filter object.
            mediaEventEx = filterGraph as IMediaEventEx;

            // New SampleGrabber class instance used for video capture.
            videoGrabber = (ISampleGrabber)new SampleGrabber();

            // New NullRenderer class instance used to render the capture stream.
            nullRenderer = new NullRenderer();

            // Attach the filter graph to the capture graph.
            try
            {
                hr = mediaEventEx.SetNotifyWindow(handle, WM_GRAPHNOTIFY, IntPtr.Zero);
                DsError.ThrowExceptionForHR(hr);

                hr = captureGraphBuilder.SetFiltergraph((IGraphBuilder)filterGraph);
                DsError.ThrowExceptionForHR(hr);

                try
                {                    
                    m_SourceFilter = ConfigureCamera(this.devicePath);            
                }
                catch(Exception ex)
                {
                    Marshal.ReleaseComObject(filterGraph);
                    throw ex;
                }

                // Find the stream config interface.
                pCameraOutput = DsFindPin.ByCategory(m_SourceFilter, PinCategory.Capture, 0);

                // Configure camera pin.
                ConfigureCameraPin(pCameraOutput, x, y, frameRate);

                hr = filterGraph.AddFilter((IBaseFilter)videoGrabber, "Video Grabber");  
                DsError.ThrowExceptionForHR(hr);                

                // Configure the video grabber.
                ConfigureGrabberMediaType(videoGrabber);

                hr = filterGraph.AddFilter((IBaseFilter)nullRenderer, "Null Renderer");
                DsError.ThrowExceptionForHR(hr);

                // Connect the media stream from a capture filter to a specified renderer.
                hr = captureGraphBuilder.RenderStream((DsGuid)PinCategory.Capture,
                    (DsGuid)MediaType.Video,
                    m_SourceFilter,
                    (IBaseFilter)videoGrabber,
                    (IBaseFilter)nullRenderer);
                DsError.ThrowExceptionForHR(hr);

                // Configure the grabber.
                ConfigureGrabber(videoGrabber);
                                
                
                // Activates preview and capture video.
                hr = mediaControl.Run();
                DsError.ThrowExceptionForHR(hr);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releasing COM object.
                Marshal.ReleaseComObject(pCameraOutput);
                pCameraOutput = null;
            } // End of camera pin configuration.            

            // Timer used to process video capture.
            m_Timer = new Timer();
            m_Timer.Interval = frameRate;
            m_Timer.Tick += new System.EventHandler(ImageOnTick);      
            
            // Start recording camera.
            m_Timer.Start();
        }

        /// <summary>
        /// Pirvate method is used to configure USB camera source through the DirectShow API.
        /// </summary>
        /// <param name="devicePath">Unique device path String object which identify an absolute video capture source.</param>
        /// <returns>IbaseFilter COM interface instance.</returns>
        private IBaseFilter ConfigureCamera(string devicePath)
        {
            int hr = 0;
            IBaseFilter cameraFilter = null;      
            
            try
            {
                // Get all connected video input devices.
                foreach (DsDevice cam in DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice))
                {
                    // Retrieves a pointer to an IEnumMoniker interface that enumerates the moniker of each filter in the specified category.
                    if (devicePath == cam.DevicePath && cam.Name != null)
                    {
                        // Add a filter with the specified name to the parent graph object and return a pointer to its IBaseFilter interface.
                        hr = filterGraph.AddSourceFilterForMoniker(cam.Mon, null, cam.Name, out cameraFilter);
                        DsError.ThrowExceptionForHR(hr);
                        break;
                    }
                } // End capture filter enumeration.
                
                return(cameraFilter);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Pirvate method is used to configure camera pin.
        /// </summary>
        /// <param name="cameraPin">The IPin COM interface used in DirectShow.</param>
        /// <param name="x">Width of USB camera.</param>
        /// <param name="y">Height of USB camera.</param>
        /// <param name="frameRate">Frame rate of USB camera.</param>
        private void ConfigureCameraPin(IPin cameraPin, int x, int y, int frameRate)
        {
            int hr = 0;
            AMMediaType media = new AMMediaType();
            IAMStreamConfig videoStreamConfig = cameraPin as IAMStreamConfig;

            try
            {
                hr = videoStreamConfig.GetFormat(out media);
                DsError.ThrowExceptionForHR(hr);

                // Setting the video capture.
                VideoInfoHeader videoInfoHeader = new VideoInfoHeader();
                Marshal.PtrToStructure(media.formatPtr, videoInfoHeader);
                videoInfoHeader.AvgTimePerFrame = 10000000 / frameRate;
                videoInfoHeader.BmiHeader.Width = x;
                videoInfoHeader.BmiHeader.Height = y;
                Marshal.StructureToPtr(videoInfoHeader, media.formatPtr, false);
                hr = videoStreamConfig.SetFormat(media);
                DsError.ThrowExceptionForHR(hr);
            } // End try statement.
            catch (Exception ex)
            {
                throw ex;
            } // End catch statement.
            finally
            {
                // Releasing COM object.
                Marshal.ReleaseComObject(videoStreamConfig);
            } // End of configuration.
        }

        /// <summary>
        /// Pirvate method is used to configure capture source for the SampleGrabber based on a specified media type.
        /// </summary>
        /// <param name="sampleGrabber">Sample grabber object used in DirectShow.</param>
        private void ConfigureGrabberMediaType(ISampleGrabber sampleGrabber)
        {
            int hr = 0;
            AMMediaType media = new AMMediaType();

            try
            {
                // Sets the media type for this filter.
                media.majorType = MediaType.Video;
                media.subType = MediaSubType.RGB24;
                media.formatType = FormatType.VideoInfo;
                hr = sampleGrabber.SetMediaType(media);
                DsError.ThrowExceptionForHR(hr);

                // Turns off the one-shot mode.
                hr = sampleGrabber.SetOneShot(false);
                DsError.ThrowExceptionForHR(hr);

                // Sets a Boolean flag that determines whether the Sample Grabber filter buffers media samples.
                hr = sampleGrabber.SetBufferSamples(true);
                DsError.ThrowExceptionForHR(hr);
            } // End try statement.
            catch (Exception ex)
            {
                throw ex;
            } // End catch statement.
            finally
            {
                // Releasing COM object.
                DsUtils.FreeAMMediaType(media);
            } // End of configuration.
        }

        /// <summary>
        /// Pirvate method is used to configure the SampleGrabber to gran image or video.
        /// </summary>
        /// <param name="sampleGrabber">Sample grabber object used in DirectShow.</param>
        private void ConfigureGrabber(ISampleGrabber sampleGrabber)
        {
            int hr = 0;
            AMMediaType media = new AMMediaType();

            try
            {
                // Retrieves the media type that the filter is using.
                hr = sampleGrabber.GetConnectedMediaType(media);
                DsError.ThrowExceptionForHR(hr);

                if ((media.formatType != FormatType.VideoInfo) || (media.formatPtr == IntPtr.Zero))
                {
                    throw new NotSupportedException("Unknown Video Format");
                }

                VideoInfoHeader videoInfoHeader = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));

                m_Width = videoInfoHeader.BmiHeader.Width;
                m_Height = videoInfoHeader.BmiHeader.Height;                
            } // End try statement.
            catch (Exception ex)
            {
                throw ex;
            } // End catch statement.
            finally
            {
                // Releasing COM object.
                DsUtils.FreeAMMediaType(media);
            } // End of configuration.            
        } 
       
        /// <summary>
        /// Generic method which is called by SampleGrabber to process Samples and Samples(Buffer).
        /// </summary>
        /// <param name="SampleTime">Sample time of the thread.</param>
        /// <param name="sample">Object used to hold video sample.</param>
        /// <returns>0</returns>
        int ISampleGrabberCB.SampleCB(double SampleTime, IMediaSample sample)
        {
            // Release sample to get new sample from live camera.
            Marshal.ReleaseComObject(sample);

            // Return zero if the call succeeds.
            return (0);
        }
        
        /// <summary>
        /// Generic method which is called by SampleGrabber to process Samples and Samples(Buffer).
        /// </summary>
        /// <param name="sampleTime">Sample time of the thread.</param>
        /// <param name="buffer">Pointer used to video sample buffer.</param>
        /// <param name="bufferSize">Buffer size.</param>
        /// <returns>0</returns>
        int ISampleGrabberCB.BufferCB(double sampleTime, IntPtr buffer, int bufferSize)
        {
            // Return zero if the call succeeds.
            return (0);
        }
        
        /// <summary>
        /// Generic method which is called when timer is executed.
        /// </summary>
        /// <param name="sender">Object which send the request.</param>
        /// <param name="e">Event arguments.</param>
        private unsafe void ImageOnTick(object sender, EventArgs e)
        {
            int hr = 0;
            int size = 0;
            IntPtr result = IntPtr.Zero;            

            // Create new image.
            bitmap = new Bitmap(m_Width, m_Height, PixelFormat.Format24bppRgb);
                       
            // Lock bitmap data.
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, m_Width, m_Height),
                                              ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            try
            {
                // Read current image.
                hr = videoGrabber.GetCurrentBuffer(ref size, (IntPtr)0);

                // Check hr value if current state does not allow 
                // a buffer to be returned.
                if (hr == VFW_E_WRONG_STATE)
                {
                    return;
                }

                DsError.ThrowExceptionForHR(hr);

                // Get image data.
                result = Marshal.AllocHGlobal(size);
                hr = videoGrabber.GetCurrentBuffer(ref size, result);
                DsError.ThrowExceptionForHR(hr);

                // Copy image data.
                byte* dest = (byte*)(void*)data.Scan0;
                byte* src = (byte*)(void*)result;
                for (int y = 0; y < data.Height; ++y)
                {
                    for (int x = 0; x < data.Width; ++x)
                    {
                        // Set red color.
                        *(dest + (y * data.Stride) + (x * 3))     = *(src + ((data.Height - 1 - y) * data.Stride) + (x * 3));                        
                        
                        // Set green color.
                        *(dest + (y * data.Stride) + (x * 3) + 1) = *(src + ((data.Height - 1 - y) * data.Stride) + (x * 3) + 1);  
                        
                        // Set blue color.
                        *(dest + (y * data.Stride) + (x * 3) + 2) = *(src + ((data.Height - 1 - y) * data.Stride) + (x * 3) + 2);  
                    }
                } // End of copy.
            } // End of try statement.
            catch (Exception ex)
            {
                throw ex;
            } // End of catch statement.
            finally
            {
                // Free HGlobal.
                Marshal.FreeHGlobal(result);

                // Release bitmap data.
                bitmap.UnlockBits(data);
            } // End of finally statement.            

            // Value which hold event for bitmap manipulation.
            USBEventDelegate bq = ad;

            // Send Image event notification.
            if (bq != null)
            {
                // Invoke event.
                bq(this, new CameraEventArgs(bitmap));
            } // End send USB notification.
        }

        /// <summary>
        /// Generic method used to detect state change.
        /// </summary>
        /// <returns>ConnectionEvent object.</returns>
        public ConnectionEvent OnGraphNotify()
        {            
            int hr = 0;

            try
            {
                // Check the interface instance.
                if (mediaEventEx == null)
                {
                    return(ConnectionEvent.False);
                }
                                
                // Retrieves the next pending event.     
                EventCode evCode;
                IntPtr param1, param2;
                hr = mediaEventEx.GetEvent(out evCode, out param1, out param2, 0);
                DsError.ThrowExceptionForHR(hr);
                
                hr = mediaEventEx.FreeEventParams(evCode, param1, param2);
                DsError.ThrowExceptionForHR(hr);

                if ((evCode == EventCode.DeviceLost) && (param2.ToInt32() == 0))
                {                                         
                    return (ConnectionEvent.Lost);
                }
                else if ((evCode == EventCode.DeviceLost) && (param2.ToInt32() == 1))
                {                                         
                    return (ConnectionEvent.Found);
                }
                // Event not found.
                return (ConnectionEvent.False);
            }
            catch (Exception)
            {
                return (ConnectionEvent.False);
            }            
        }

        /// <summary>
        /// Method used to get all camera capabilities.
        /// </summary>
        /// <returns>List of VideoInfoHeader object.</returns>
        public List<VideoInfoHeader> GetCameraCapabilities()
        {
            int hr = 0;
            AMMediaType media = new AMMediaType();
            IntPtr configPointer = IntPtr.Zero;
            List<VideoInfoHeader> videoInfoHeaderList = new List<VideoInfoHeader>();            
            
            // Find the stream config interface.
            IPin cameraPin = DsFindPin.ByCategory(m_SourceFilter, PinCategory.Capture, 0);            
             
            IAMStreamConfig streamConfiguration = (IAMStreamConfig)cameraPin;
            try
            {
                hr = streamConfiguration.GetFormat(out media);
                DsError.ThrowExceptionForHR(hr);

                int count = 0;
                int size = 0;                
                hr = streamConfiguration.GetNumberOfCapabilities(out count, out size);
                DsError.ThrowExceptionForHR(hr);
                configPointer = Marshal.AllocCoTaskMem(size);
                
                for (int n = 0; n < count; n++)
                {
                    hr = streamConfiguration.GetStreamCaps(n, out media, configPointer);
                    DsError.ThrowExceptionForHR(hr);

                    VideoInfoHeader videoInfoHeader = new VideoInfoHeader();
                    Marshal.PtrToStructure(media.formatPtr, videoInfoHeader);   
                    
                    // Add camera capabilities.
                    videoInfoHeaderList.Add(videoInfoHeader);
                }                       

                return (videoInfoHeaderList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DsUtils.FreeAMMediaType(media);
                Marshal.FreeCoTaskMem(configPointer);
                Marshal.ReleaseComObject(cameraPin);
            } // End of finally statement.
        } // End GetCameraCapabilities method.

        /// <summary>
        /// Method used to set camera capabilities.
        /// </summary>
        /// <param name="videoInfoHeader">VideoInfoHeader object.</param>
        public void SetCameraCapabilities(VideoInfoHeader videoInfoHeader)
        {            
            int hr = 0;
            AMMediaType media = new AMMediaType();

            // Find the stream config interface.
            IPin cameraPin = DsFindPin.ByCategory(m_SourceFilter, PinCategory.Capture, 0);

            IAMStreamConfig streamConfiguration = (IAMStreamConfig)cameraPin;
            try
            {
                hr = streamConfiguration.GetFormat(out media);
                DsError.ThrowExceptionForHR(hr);                
                
                Marshal.StructureToPtr(videoInfoHeader, media.formatPtr, false);
                
                hr = streamConfiguration.SetFormat(media);
                DsError.ThrowExceptionForHR(hr);

                m_Width = videoInfoHeader.BmiHeader.Width;
                m_Height = videoInfoHeader.BmiHeader.Height;    

                // Notify the time set.
                m_Timer.Interval = (int)(videoInfoHeader.AvgTimePerFrame / 10000);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Free DirectShow AMMediaType object.
                DsUtils.FreeAMMediaType(media);

                // Release camera pin.
                Marshal.ReleaseComObject(cameraPin);
            } // End of finally statement.      
        }

        /// <summary>
        /// Method used to return FourCC string of comession type.
        /// </summary>
        /// <param name="compression">Compression integer value.</param>
        /// <returns>String of compression.</returns>
        public static string FourCC(int compression)
        {
            if (compression == 0)
            {
                return ("RGB24");
            }

            string c3 = String.Empty;

            for (int n = 0; n < 4; n++)
            {
                c3 += (char)(compression & 0xFF);
                compression >>= 8;
            }

            return (c3);
        }

        #region IDisposable Members

        /// <summary>
        /// Destructor used to run the cleanup code when the finalizer is allowed to run.
        /// </summary>
        ~USBCamera()
        {
            Dispose();
        } // End destructor.

        /// <summary>
        /// Implements the Disposable pattern that allows subclasses 
        /// to implement either the pattern. If the implementing class
        /// only has to cleanup unmanaged resources, then it implements
        /// this version of Dispose. If it needs to clean up both 
        /// unmanaged and managed resources, then the implementing class
        /// should see the overridable Dispose(bool disposing) method.
        /// </summary>
        public virtual void Dispose()
        {  
            int hr = 0;

            // Test whether this USBCamera object has already been disposed.
            if (disposed != true)
            {
                try
                {
                    // Free the timer resource.
                    if (m_Timer != null)
                    {
                        m_Timer.Stop();
                        m_Timer.Dispose();
                        m_Timer = null;
                    } // End free the timer resource.

                    // Free the bitmap resource.
                    if (bitmap != null)
                    {
                        bitmap.Dispose();
                        bitmap = null;
                    } // End of free bitmap.

                    // Halts execution of a filter graph.
                    hr = mediaControl.StopWhenReady();
                    DsError.ThrowExceptionForHR(hr);

                    // Removes notification window.
                    hr = mediaEventEx.SetNotifyWindow(IntPtr.Zero, WM_GRAPHNOTIFY, IntPtr.Zero);
                    DsError.ThrowExceptionForHR(hr);

                    // Release source filter.
                    Marshal.ReleaseComObject(m_SourceFilter);
                    m_SourceFilter = null;

                    // Release video grabber.
                    Marshal.ReleaseComObject(videoGrabber);
                    videoGrabber = null;

                    // Release null renderer.
                    Marshal.ReleaseComObject(nullRenderer);
                    nullRenderer = null;
                    
                    // Release video window.
                    Marshal.ReleaseComObject(videoWindow);
                    videoWindow = null;

                    // Release media control.
                    Marshal.ReleaseComObject(mediaControl);
                    mediaControl = null;

                    // Release media event.
                    Marshal.ReleaseComObject(mediaEventEx);
                    mediaEventEx = null;

                    // Release filter graph.
                    Marshal.ReleaseComObject(filterGraph);
                    filterGraph = null;

                    // Release capture graph builder.
                    Marshal.ReleaseComObject(captureGraphBuilder);
                    captureGraphBuilder = null;                    
                } // End of try statement.
                catch (Exception)
                {
                    // Check the DirectShow SDK documentation referencing
                    // RPC_E_DISCONNECTED COM Error Return Codes.
                    // Do nothing && eat methods that return RPC_E_DISCONNECTED.
                    // These disconnections occur when destroying objects,
                    // presumably in the wrong order.
                }
                finally
                {             
                    // Note that this object has been disposed.
                    disposed = true;

                    // GC has been suppressed if this object's Dispose() method
                    // has executed.
                    GC.SuppressFinalize(this);
                } // End of finally statement.
            } // End dispose test.        
        } // End IDisposable Members.

        #endregion        

    } // End USBCamera class.

} // End namespace CameraViewerPro.
