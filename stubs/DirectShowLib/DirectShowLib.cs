// Stand-in for DirectShow (DirectShowLib), the renderer behind IMPControl, which this machine lacks.
// It renders nothing: a graph reads a file's duration and video size with TagLibSharp and keeps a
// media clock that Run, Pause and Stop drive. Methods return HRESULTs, 0 for success.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public enum FilterState
    {
        Stopped,
        Paused,
        Running
    }

    public enum OABool
    {
        False = 0,
        True = -1
    }

    [Flags]
    public enum WindowStyle
    {
        Child = 0x40000000,
        ClipSiblings = 0x04000000
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00AA00389B71");
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }

    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
    }

    public static class DsUtils
    {
        /// <summary>
        /// Only the three GUIDs are cleared. DirectShowLib's FreeAMMediaType also frees the format
        /// block and releases the held interface pointer.
        /// </summary>
        public static void FreeAMMediaType(AMMediaType mediaType)
        {
            mediaType.majorType = Guid.Empty;
            mediaType.subType = Guid.Empty;
            mediaType.formatType = Guid.Empty;
        }
    }

    public interface IBaseFilter
    {
    }

    public interface IGraphBuilder
    {
        int AddFilter(IBaseFilter pFilter, string pName);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
        int StopWhenReady();
        int GetState(int msTimeout, out FilterState pfs);
        int RenderFile(string strFilename);
    }

    public interface IMediaPosition
    {
        int get_Duration(out double pLength);
        int put_CurrentPosition(double llTime);
        int get_CurrentPosition(out double pllTime);
    }

    public interface IBasicAudio
    {
        int put_Volume(int lVolume);
        int get_Volume(out int plVolume);
    }

    public interface IBasicVideo
    {
        int get_SourceWidth(out int pSourceWidth);
        int get_SourceHeight(out int pSourceHeight);
        int put_DestinationLeft(int DestinationLeft);
        int put_DestinationTop(int DestinationTop);
        int put_DestinationWidth(int DestinationWidth);
        int put_DestinationHeight(int DestinationHeight);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr Owner);
        int put_WindowStyle(WindowStyle WindowStyle);
        int put_Visible(OABool Visible);
        int SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pmt);
        int GetConnectedMediaType(AMMediaType pmt);
        int SetBufferSamples(bool BufferThem);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
    }

    public class FilterGraph : IGraphBuilder, IMediaControl, IMediaPosition, IBasicAudio, IBasicVideo, IVideoWindow
    {
        private const int E_FAIL = unchecked((int)0x80004005);
        private SampleGrabber grabber;
        private FilterState state = FilterState.Stopped;
        private Stopwatch clock = new Stopwatch();
        private double startPosition;
        private double duration;
        private int videoWidth;
        private int videoHeight;
        private int volume;

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            grabber = pFilter as SampleGrabber;
            return 0;
        }

        /// <summary>
        /// No graph is built and nothing renders. Only duration and video size are read with
        /// TagLib, and any failure gives E_FAIL, where DirectShow would build a playback graph for
        /// the file.
        /// </summary>
        public int RenderFile(string strFilename)
        {
            try
            {
                using (TagLib.File file = TagLib.File.Create(strFilename))
                {
                    duration = file.Properties.Duration.TotalSeconds;
                    videoWidth = file.Properties.VideoWidth;
                    videoHeight = file.Properties.VideoHeight;
                }
            }
            catch (Exception)
            {
                return E_FAIL;
            }
            if (grabber != null)
            {
                grabber.SetVideoSize(videoWidth, videoHeight);
            }
            return 0;
        }

        public int Run()
        {
            if (duration > 0 && state != FilterState.Running)
            {
                startPosition = CurrentPosition;
                clock.Restart();
                state = FilterState.Running;
            }
            return 0;
        }

        public int Pause()
        {
            Hold(FilterState.Paused);
            return 0;
        }

        public int Stop()
        {
            Hold(FilterState.Stopped);
            return 0;
        }

        public int StopWhenReady()
        {
            return Stop();
        }

        public int GetState(int msTimeout, out FilterState pfs)
        {
            pfs = state;
            return 0;
        }

        public int get_Duration(out double pLength)
        {
            pLength = duration;
            return 0;
        }

        public int put_CurrentPosition(double llTime)
        {
            startPosition = Math.Max(0, Math.Min(llTime, duration));
            clock.Reset();
            if (state == FilterState.Running)
            {
                clock.Start();
            }
            return 0;
        }

        public int get_CurrentPosition(out double pllTime)
        {
            pllTime = CurrentPosition;
            return 0;
        }

        /// <summary>
        /// Any value is stored as given. DirectShow's IBasicAudio accepts only -10000 to 0 and
        /// rejects values outside that range.
        /// </summary>
        public int put_Volume(int lVolume)
        {
            volume = lVolume;
            return 0;
        }

        public int get_Volume(out int plVolume)
        {
            plVolume = volume;
            return 0;
        }

        public int get_SourceWidth(out int pSourceWidth)
        {
            pSourceWidth = videoWidth;
            return 0;
        }

        public int get_SourceHeight(out int pSourceHeight)
        {
            pSourceHeight = videoHeight;
            return 0;
        }

        // The video window and destination calls are kept, and nothing is drawn.
        public int put_DestinationLeft(int DestinationLeft) { return 0; }
        public int put_DestinationTop(int DestinationTop) { return 0; }
        public int put_DestinationWidth(int DestinationWidth) { return 0; }
        public int put_DestinationHeight(int DestinationHeight) { return 0; }
        public int put_Owner(IntPtr Owner) { return 0; }
        public int put_WindowStyle(WindowStyle WindowStyle) { return 0; }
        public int put_Visible(OABool Visible) { return 0; }
        public int SetWindowPosition(int Left, int Top, int Width, int Height) { return 0; }

        private double CurrentPosition
        {
            get { return Math.Min(startPosition + clock.Elapsed.TotalSeconds, duration); }
        }

        private void Hold(FilterState newState)
        {
            startPosition = CurrentPosition;
            clock.Reset();
            state = newState;
        }
    }

    public class SampleGrabber : ISampleGrabber, IBaseFilter
    {
        private bool bufferSamples;
        private int width;
        private int height;

        internal void SetVideoSize(int videoWidth, int videoHeight)
        {
            width = videoWidth;
            height = videoHeight;
        }

        public int SetMediaType(AMMediaType pmt) { return 0; }
        public int GetConnectedMediaType(AMMediaType pmt) { return 0; }

        public int SetBufferSamples(bool BufferThem)
        {
            bufferSamples = BufferThem;
            return 0;
        }

        // Reports the size of an RGB24 frame and, given a buffer, fills it with a blank frame.
        public int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer)
        {
            // Blank frames only: DirectShow's sample grabber returns the last buffered video
            // sample, while here the buffer is filled with zeros.
            pBufferSize = bufferSamples ? width * height * 3 : 0;
            if (pBuffer != IntPtr.Zero && pBufferSize > 0)
            {
                Marshal.Copy(new byte[pBufferSize], 0, pBuffer, pBufferSize);
            }
            return 0;
        }
    }
}
