// Stand-in for DirectShowLib (DirectShow, Windows only): the types and members that USBCamera and
// the camera dialog name. There is no DirectShow here, so there are no video input devices and the
// COM classes (filter graph, capture graph builder, sample grabber, null renderer) cannot be made.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public interface IPin { }
    public interface IMediaSample { }
    public interface IVideoWindow { }
    public interface IGraphBuilder { }

    public interface IBaseFilter
    {
        int QueryFilterInfo(out FilterInfo pInfo);
    }

    public interface IMediaControl
    {
        int Run();
        int StopWhenReady();
    }

    public interface IMediaEventEx
    {
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public interface IFilterGraph2 : IGraphBuilder
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int AddSourceFilterForMoniker(IMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    public interface ISampleGrabber
    {
        int SetOneShot(bool OneShot);
        int SetMediaType(AMMediaType pmt);
        int GetConnectedMediaType(AMMediaType pmt);
        int SetBufferSamples(bool BufferThem);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
    }

    public interface ISampleGrabberCB
    {
        int SampleCB(double SampleTime, IMediaSample pSample);
        int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
    }

    public interface IAMStreamConfig
    {
        int SetFormat(AMMediaType pmt);
        int GetFormat(out AMMediaType pmt);
        int GetNumberOfCapabilities(out int piCount, out int piSize);
        int GetStreamCaps(int iIndex, out AMMediaType ppmt, IntPtr pSCC);
    }

    public interface ISpecifyPropertyPages
    {
        int GetPages(out DsCAUUID pPages);
    }

    public interface IAMVfwCompressDialogs
    {
        int ShowDialog(VfwCompressDialogs iDialog, IntPtr hwnd);
    }

    public enum PinDirection { Input, Output }

    public enum EventCode { DeviceLost = 0x1F }

    public enum VfwCompressDialogs { Config = 0x01 }

    public struct FilterInfo
    {
        public string achName;
        public IFilterGraph2 pGraph;
    }

    public struct DsCAUUID
    {
        public int cElems;
        public IntPtr pElems;
    }

    public struct BitmapInfoHeader
    {
        public int Width;
        public int Height;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public long AvgTimePerFrame;
        public BitmapInfoHeader BmiHeader;
    }

    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
        public IntPtr formatPtr;
    }

    public class DsGuid
    {
        private Guid guid;

        public static explicit operator DsGuid(Guid g)
        {
            DsGuid dsGuid = new DsGuid();
            dsGuid.guid = g;
            return dsGuid;
        }
    }

    // The DirectShow COM classes: not registered on this machine.
    public class FilterGraph { public FilterGraph() { DsError.ThrowExceptionForHR(DsError.ClassNotRegistered); } }
    public class CaptureGraphBuilder2 { public CaptureGraphBuilder2() { DsError.ThrowExceptionForHR(DsError.ClassNotRegistered); } }
    public class SampleGrabber { public SampleGrabber() { DsError.ThrowExceptionForHR(DsError.ClassNotRegistered); } }
    public class NullRenderer { public NullRenderer() { DsError.ThrowExceptionForHR(DsError.ClassNotRegistered); } }

    public class DsROTEntry { }

    public class DsDevice
    {
        public string Name { get; private set; }
        public string DevicePath { get; private set; }
        public IMoniker Mon { get; private set; }

        // No DirectShow: no device of any category.
        public static DsDevice[] GetDevicesOfCat(Guid filterCategory)
        {
            return new DsDevice[0];
        }
    }

    public static class DsFindPin
    {
        public static IPin ByCategory(IBaseFilter vSource, Guid PinCategory, int iIndex)
        {
            // Always null in this stub, whatever filter, category or index is given, where
            // DirectShowLib's DsFindPin searches the filter's pins and returns the one that
            // matches.
            return null;
        }

        public static IPin ByDirection(IBaseFilter vSource, PinDirection vDir, int iIndex)
        {
            // Always null here too, where DirectShowLib walks the filter's pins for the one with
            // the given direction and index.
            return null;
        }
    }

    public static class DsError
    {
        public const int ClassNotRegistered = unchecked((int)0x80040154);

        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
            {
                throw new COMException("DirectShow is not available on this machine", hr);
            }
        }
    }

    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mediaType)
        {
            // Only clears the pointer and frees nothing, where DirectShowLib releases the memory
            // of the format block.
            mediaType.formatPtr = IntPtr.Zero;
        }
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860bb310-5d01-11d0-bd3b-00a0c911ce86");
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid("fb6c4281-0353-11d1-905f-0000c0cc16ba");
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00aa00389b71");
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }
}
