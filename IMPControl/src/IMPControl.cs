/*
 * Wraps a DirectShow filter graph in a WinForms user control that plays one media file inside
 * panelMedia, with play, pause, stop, seek, volume, mute and frame-capture controls. open builds
 * the graph through SetupGraph, reads the duration, volume and source size, then letterboxes the
 * video; CloseInterface must release the previous graph before a new one is built, and open does
 * this itself. The fields cache the graph's interfaces and the last-read play state, position and
 * volume, and every handler and the 10 ms timerPlay tick read and write them. A SampleGrabber in
 * the graph keeps the latest RGB24 frame, which the capture button writes to a JPEG named after
 * the file and the position in milliseconds. Key presses are passed to the host through three
 * events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DirectShowLib;
using System.IO;

namespace IMPControl
{
	/// <summary>
	/// Summary description for IMPControl.
	/// </summary>
	public class IMPControl : System.Windows.Forms.UserControl
	{
        #region Define event
        /// <summary>
        /// Raised with the run-time track bar's KeyDown arguments, so the host can handle keys
        /// pressed on the seek bar.
        /// </summary>
        public event System.Windows.Forms.KeyEventHandler RunTimeKeyDown;
        public event System.Windows.Forms.KeyEventHandler VolumeKeyDown;
        public event System.Windows.Forms.KeyEventHandler PlayerKeyDown;
        /// <summary>
        /// Both grabber fields point at the same COM object; the filter view is used to add it to
        /// the graph and the grabber view to read frames.
        /// </summary>
        private IBaseFilter pSampleGrabberFilter = null;
        private ISampleGrabber pSampleGrabber = null;
        private IGraphBuilder gGraphBuilder = null;
        private IMediaControl gMediaControl = null;
        private IMediaPosition gMediaPosition = null;
        private IBasicAudio gMediaAudio = null;
        private IBasicVideo gMediaVideo = null;
        /// <summary>
        /// Last state read by GetState, cached here; zero is the Stopped value. Play/pause
        /// toggling, setMediaPosition and getPlayState all decide from this cached value, not from
        /// a fresh query.
        /// </summary>
        private FilterState gMediaState = 0;
        private String gFileName = "";
        private String gCaptureFileName = "";
        private String gCaptureFolder = "";
        /// <summary>
        /// Position in seconds, as DirectShow's IMediaPosition reports it; the run-time track bar
        /// uses the same unit because its Maximum is set to the duration.
        /// </summary>
        private double gCurrMediaPosition;
        private double gMediaRunTime;
        /// <summary>
        /// Source width divided by height, e.g. 640 / 480 = 1.333; doMediaResize compares it with
        /// the panel's ratio.
        /// </summary>
        private float gVideoRatio;
        private Boolean gMuteFlag;
        /// <summary>
        /// Last volume chosen on the slider, in the IBasicAudio scale where 0 is full level; mute
        /// restores this value.
        /// </summary>
        private int gVolume;
        private int gSourceHeight;
        private int gSourceWidth;
        #endregion
        private IVideoWindow gVideoWindow = null;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMedia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;		
		private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TrackBar trackBarRunTime;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label labelPosition;
        private Timer timerPlay;
        private TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pbtPlay;
        private System.Windows.Forms.PictureBox pbtStop;
        private PictureBox pbtRewind;
        private PictureBox pbtForward;
        private TrackBar trackBarVolume;
        private PictureBox pbtMute;
        private Label labelTime;
        private PictureBox pbtCapture;
        private SaveFileDialog dlgCapture;
        private TableLayoutPanel tableLayoutPanel3;

		public IMPControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// A path that does not exist is ignored silently, and any open graph stays as it is.
        /// </summary>
        public void open(String filename)
        {
            if (File.Exists(filename))
            {
                // The graph of an earlier open is stopped and released first.
                if (gGraphBuilder != null)
                {
                    CloseInterface();
                }
                gFileName = filename;
                // panelMedia is both the video window's owner and the rectangle source inside
                // SetupGraph.
                SetupGraph(panelMedia, filename);

                gCurrMediaPosition = 0;
                gMediaPosition.get_Duration(out gMediaRunTime);
                // The seek bar counts whole seconds; Convert.ToInt32 rounds, so a 125.5 s duration
                // gives a maximum of 126.
                trackBarRunTime.Maximum = Convert.ToInt32(gMediaRunTime);

                gMediaAudio.get_Volume(out gVolume);
                trackBarVolume.Value = gVolume;
                if (gMediaVideo != null)
                {
                    gMediaVideo.get_SourceWidth(out gSourceWidth);
                    gMediaVideo.get_SourceHeight(out gSourceHeight);
                    // A zero source height gives an infinite or NaN ratio, and then neither
                    // letterbox branch in doMediaResize applies.
                    gVideoRatio = (float)gSourceWidth / (float)gSourceHeight;
                    doMediaResize();
                }                
                // Sample buffering is turned on only once the graph is built; GetCurrentBuffer in
                // getScreenshot returns a frame only after samples have been buffered.
                pSampleGrabber.SetBufferSamples(true);
            }
        }

        public void Play()
        {
            if (gMediaControl != null)
            {
                // Run returns without waiting for the graph to finish the transition, which is why
                // UpdatePlayState then asks for the state with a short timeout.
                gMediaControl.Run();
                pbtPlay.Image = global::IMPControl.Properties.Resources.control_pause;
                timerPlay.Enabled = true;
            }
            UpdatePlayState();
        }

        public void Pause()
        {
            if (gMediaControl != null)
            {
                gMediaControl.Pause();
                pbtPlay.Image = global::IMPControl.Properties.Resources.control_play;
                timerPlay.Enabled = false;
            }
            UpdatePlayState();            
        }

        public void Stop()
        {
            // Stopping does not disable the timer; the tick only refreshes the text while running.
            // Nothing is stopped before a file is opened or after CloseInterface.
            if (gMediaControl != null)
            {
                gMediaControl.Stop();
            }
            // Rewinds to zero. setMediaPosition tests gMediaState as it was before this Stop,
            // because UpdatePlayState refreshes it only after that call.
            setMediaPosition(0);
            pbtPlay.Image = global::IMPControl.Properties.Resources.control_play;
            UpdatePlayState();            
        }

        public String getPlayState()
        {
            // Returns the enum name, such as "Running" or "Paused", of the last cached state.
            return gMediaState.ToString();
        }

        private void UpdatePlayState()
        {
            if (gMediaControl != null)
            {
                // Waits at most 1 ms for the state; the result also drives the Play/Pause decision
                // in the click handlers.
                gMediaControl.GetState(1, out gMediaState); 
                labelState.Text = gMediaState.ToString();
            }
        }

        public string FileName
        {
            get
            {
                return gFileName;
            }
            set
            {
                gFileName = value;
                this.Invalidate();
            }
        }

        public string CaptureFolderPath
        {
            get
            {
                return gCaptureFolder;
            }
            set
            {
                gCaptureFolder = value;
                this.Invalidate();
            }
        }

        public string CaptureFileName
        {
            get
            {
                return gCaptureFileName;
            }
            set
            {
                gCaptureFileName = value;
                this.Invalidate();
            }
        }

		//
		// This method provides low-level initialization of a video playback
		// graph.
		//
		private void SetupGraph(System.Windows.Forms.Control hWin, String filename )
		{
            // Every interface below is a cast of this one filter graph object, so they share one
            // underlying graph.
            IGraphBuilder graph = (IGraphBuilder) new FilterGraph();
            gGraphBuilder = graph;

            // Get the graph's media control.
            gMediaControl = (IMediaControl) graph;

            // Get the graph's media position
            gMediaPosition = (IMediaPosition)graph;

            // Get the graph's media video
            gMediaVideo = (IBasicVideo)graph;

            // Get the graph's media audio
            gMediaAudio = (IBasicAudio)graph;

            // Create Video Windows
            gVideoWindow = (IVideoWindow)graph;

            AMMediaType mt = new AMMediaType();

            pSampleGrabber = (ISampleGrabber) new SampleGrabber();
            pSampleGrabberFilter = (IBaseFilter) pSampleGrabber;

            // Only the major type, subtype and format type are set, so any RGB24 video with a
            // VideoInfo header matches; this fixes the layout that saveToJpg expects, three bytes
            // per pixel with bottom-up rows.
            mt.majorType = MediaType.Video;
            mt.subType = MediaSubType.RGB24;
            mt.formatType = FormatType.VideoInfo;
            pSampleGrabber.SetMediaType(mt);                
            // The grabber is added before RenderFile because DirectShow's Intelligent Connect
            // tries filters already in the graph, so the video path can pass through the grabber
            // and be converted to RGB24.
            graph.AddFilter(pSampleGrabberFilter, "Sample Grabber");
            gMediaControl.RenderFile(filename);                

            gVideoWindow.put_Owner(hWin.Handle);
            // As a child window clipped to its siblings, the video stays inside the panel and
            // moves with it.
            gVideoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipSiblings);
            Rectangle r = panelMedia.ClientRectangle;
            gVideoWindow.SetWindowPosition(0, 0, r.Right, r.Bottom);

            pSampleGrabber.GetConnectedMediaType(mt);                
            // Frees the memory that GetConnectedMediaType placed in the format block of mt.
            DsUtils.FreeAMMediaType(mt);
            return;
		}
		
		// Stop playback and release the DirectShow interfaces
		public void CloseInterface()
		{                    
            // The sample grabber is released with the interfaces below.
            gFileName = "";
            if (gMediaControl != null)
            {
                // StopWhenReady stops the graph after any pending transition, so the release below
                // does not run on a graph that is still running.
                gMediaControl.StopWhenReady();
            }

            // Relinquish ownership (IMPORTANT!) after hiding video window

            if (gVideoWindow != null)
            {
                // The window is hidden and unparented before release, so the native video window
                // no longer refers to panelMedia's handle.
                gVideoWindow.put_Visible(OABool.False);
                gVideoWindow.put_Owner(IntPtr.Zero);
            }

            // Release and zero DirectShow interfaces
            if (Marshal.IsComObject(gGraphBuilder)) Marshal.ReleaseComObject(gGraphBuilder); gGraphBuilder = null;
            // Each field is tested before release and nulled whatever the test finds, so later
            // null checks in the handlers skip all DirectShow calls.
            if (Marshal.IsComObject(gMediaControl)) Marshal.ReleaseComObject(gMediaControl); gMediaControl = null;
            if (Marshal.IsComObject(gMediaPosition)) Marshal.ReleaseComObject(gMediaPosition); gMediaPosition = null;
            if (Marshal.IsComObject(gMediaAudio)) Marshal.ReleaseComObject(gMediaAudio); gMediaAudio = null;
            if (Marshal.IsComObject(gMediaVideo)) Marshal.ReleaseComObject(gMediaVideo); gMediaVideo = null;
            if (Marshal.IsComObject(gVideoWindow)) Marshal.ReleaseComObject(gVideoWindow); gVideoWindow = null;
            if (Marshal.IsComObject(pSampleGrabber)) Marshal.ReleaseComObject(pSampleGrabber); pSampleGrabber = null; pSampleGrabberFilter = null;
		}

        private void panelMedia_SizeChanged(object sender, EventArgs e)
        {
            if (gVideoWindow != null)
            {                
                // Resize the video preview window to match owner window size
                gVideoWindow.SetWindowPosition(0, 0, panelMedia.ClientRectangle.Right, panelMedia.ClientRectangle.Bottom);
                doMediaResize();
            }
        }

        /// <summary>
        /// Letterboxes the video: it fills the panel's width or height, whichever limits, and
        /// centres the other side. For 640x480 video (1.333) in a 314x167 panel (1.880), the second
        /// branch gives width Convert.ToInt16(222.6) = 223 and left (314 - 223) / 2 = 45. When the
        /// two ratios are equal, nothing is changed.
        /// </summary>
        private void doMediaResize()
        {
            if (gMediaVideo != null)
            {                
                float calcRatio = 0;

                Rectangle r = panelMedia.ClientRectangle;
                int w, h;
                w = r.Right;
                h = panelMedia.ClientRectangle.Bottom;
                calcRatio = (float)w / (float)h;
                if (gVideoRatio > calcRatio)
                {
                    gMediaVideo.put_DestinationWidth(w);
                    // Convert.ToInt16 rounds the float to the nearest whole number, with ties to
                    // even, and throws above 32767.
                    gMediaVideo.put_DestinationHeight(Convert.ToInt16(w / gVideoRatio));
                    gMediaVideo.put_DestinationTop((h - Convert.ToInt16(w / gVideoRatio)) / 2);
                    gMediaVideo.put_DestinationLeft(0);
                }
                else if (gVideoRatio < calcRatio)
                {
                    gMediaVideo.put_DestinationWidth(Convert.ToInt16(h * gVideoRatio));
                    gMediaVideo.put_DestinationHeight(h);
                    gMediaVideo.put_DestinationTop(0);
                    gMediaVideo.put_DestinationLeft((w - Convert.ToInt16(h * gVideoRatio)) / 2);
                }                
            }
        }

        public double getMediaPostion()
        {
            return gCurrMediaPosition;
        }

        /// <summary>
        /// Position is in seconds and is passed on unclamped, so rewinding from 3 s asks for -2 s.
        /// </summary>
        public void setMediaPosition(double position)
        {
            if (gMediaPosition != null)
            {
                gMediaPosition.put_CurrentPosition(position);

                // While paused or stopped, a brief Run followed by Pause lets the renderer show
                // the frame at the new position, and the graph is left paused.
                if (gMediaState != FilterState.Running)
                {
                    gMediaControl.Run();
                    gMediaControl.Pause();
                    UpdatePlayState();
                }

                updateTimerText();
            }
        }               

        private void trackBarRunTime_Scroll(object sender, EventArgs e)
        {
            // The Scroll value is in whole seconds, so dragging seeks only to whole-second
            // positions.
            gCurrMediaPosition = Convert.ToDouble(trackBarRunTime.Value);
            setMediaPosition(gCurrMediaPosition);
            updateTimerText();
        }

        /// <summary>
        /// Fires every 10 ms from construction on, even with no file open; the null check keeps it
        /// idle then.
        /// </summary>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            if (gMediaControl != null)
            {
                gMediaControl.GetState(1, out gMediaState);                
                if (gMediaState.Equals(FilterState.Running))
                {
                    updateTimerText();
                }
                // Assigning a value outside the bar's range throws, so this relies on the position
                // staying within 0..Maximum.
                trackBarRunTime.Value = Convert.ToInt32(gCurrMediaPosition);
            }
        }

        private void updateTimerText()
        {
            if (gMediaPosition != null && gMediaRunTime > 0)
            {
                // The cached position is refreshed only here, so rewind and forward step from the
                // value of the last refresh.
                gMediaPosition.get_CurrentPosition(out gCurrMediaPosition);                
                // Milliseconds with group separators from the current culture, e.g. 12.3456 s
                // gives 12346 and "12,346ms" in en-US.
                labelPosition.Text = Convert.ToInt32(gCurrMediaPosition * 1000).ToString("N0") + "ms";
                labelTime.Text = getTimeFormat(gCurrMediaPosition) + " / " + getTimeFormat(gMediaRunTime);
                // Stops only on an exact match with the duration. Stop then seeks to 0 and calls
                // this method again, and that call does not match, so there is no loop.
                if (gCurrMediaPosition == gMediaRunTime)
                {
                    Stop();
                }
            }            
        }

        /// <summary>
        /// Formats seconds as [h:]mm:ss with the fraction dropped; hours are not padded. For
        /// example, 3725.9 gives 3725, that is 1 h, 2 min and 5 s, so "1:02:05", and 59 gives
        /// "00:59". Zero or negative input returns an empty string.
        /// </summary>
        private String getTimeFormat(double secs)
        {
            String result = "";
            if (secs  > 0)
            {
                int tempSecs = Convert.ToInt32(Math.Floor(secs));
                int hour, min, sec;
                hour = tempSecs / 3600;
                min = (tempSecs % 3600) / 60;
                sec = (tempSecs % 3600) % 60;
                if (hour > 0) result += hour + ":";
                
                if (min > 0) {
                    if (min < 10) result += "0";
                    result += min + ":";
                }
                else
                    result += "00:";
                if (sec > 0)
                {
                    if (sec < 10) result += "0";
                    result += sec;
                } else result += "00";
            }
            return result;            
        }

        /// <summary>
        /// Clicking the video toggles between play and pause, the same way the play button does.
        /// </summary>
        private void panelMedia_MouseClick(object sender, MouseEventArgs e)
        {
            if (gMediaState == FilterState.Running)
            {
                Pause();
            }
            else
            {
                Play();
            }
        }
        #region Media Play control relative function
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (gMediaState == FilterState.Running)
            {
                Pause();
            }
            else
            {
                Play();
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        private void btnRewind_Click(object sender, EventArgs e)
        {
            // Steps five seconds back from the cached position; forward steps five seconds ahead
            // in the same way.
            setMediaPosition(gCurrMediaPosition - 5);
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            setMediaPosition(gCurrMediaPosition + 5);
        }

        /// <summary>
        /// The slider runs from -5000 to 0 in IBasicAudio's hundredths of a decibel. Moving it
        /// while muted makes the sound audible again, but gMuteFlag stays set.
        /// </summary>
        private void trackBarVolume_Scroll(object sender, EventArgs e)
        {
            if (gMediaAudio != null)
            {
                gMediaAudio.put_Volume(trackBarVolume.Value);
                gVolume = trackBarVolume.Value;
            }
        }

        private void pbtMute_Click(object sender, EventArgs e)
        {
            if (gMediaAudio != null)
            {
                if(!gMuteFlag)
                {                    
                    // -10000 is silence in the IBasicAudio scale; gVolume is left unchanged so the
                    // level can be restored.
                    gMediaAudio.put_Volume(-10000);                                        
                    gMuteFlag = true;
                    pbtMute.Image = global::IMPControl.Properties.Resources.sound_mute;
                }
                else
                {
                    gMediaAudio.put_Volume(gVolume);
                    gMuteFlag = false;
                    pbtMute.Image = global::IMPControl.Properties.Resources.sound;
                }
            }
        }
        #endregion

        private void IMPControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses on the control are passed to the host through this event.
            if (PlayerKeyDown != null)
                PlayerKeyDown(sender, e);
        }

        private void trackBarRunTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (RunTimeKeyDown != null)
                RunTimeKeyDown(sender, e);
        }

        private void trackBarVolume_KeyDown(object sender, KeyEventArgs e)
        {
            if (VolumeKeyDown != null)
                VolumeKeyDown(sender, e);
        }

        private void pbtCapture_Click(object sender, EventArgs e)
        {
            getScreenshot();
        }

        /// <summary>
        /// Pauses the graph and copies the grabber's current frame. It asks GetCurrentBuffer twice,
        /// first with a null pointer to learn the size and then with a buffer of that size. Any
        /// exception, including a call with no file open, is shown in a message box.
        /// </summary>
        private void getScreenshot()
        {
            int size = 0;
            IntPtr data = IntPtr.Zero;
            String filename = "";

            try
            {
                gMediaControl.Pause();
                pSampleGrabber.GetCurrentBuffer(ref size, IntPtr.Zero);
                if (size < 1)
                {
                    MessageBox.Show("Fail to set buffer size");
                    return;
                }

                data = Marshal.AllocCoTaskMem(size);
                pSampleGrabber.GetCurrentBuffer(ref size, data);
                if (!string.IsNullOrEmpty(gCaptureFileName))
                {
                    // The name is the file name plus the position in milliseconds, zero-padded to
                    // one more digit than the duration in milliseconds. For a 125.5 s duration
                    // (125500, six digits) at 12.3456 s, the name is "clip.avi_0012346.jpg", and
                    // the extension of the source file is kept.
                    filename = Path.Combine(gCaptureFolder, Path.GetFileName(gCaptureFileName) + "_" + Convert.ToInt32(gCurrMediaPosition * 1000).ToString().PadLeft(Convert.ToInt32(gMediaRunTime * 1000).ToString().Length + 1, '0') + ".jpg");
                }
                else
                {
                    filename = Path.Combine(gCaptureFolder, Path.GetFileName(gFileName) + "_" + Convert.ToInt32(gCurrMediaPosition * 1000).ToString().PadLeft(Convert.ToInt32(gMediaRunTime * 1000).ToString().Length + 1, '0') + ".jpg");
                }
                // Height comes before width here, which is the order saveToJpg takes them.
                saveToJpg(data, size, gSourceHeight, gSourceWidth, filename);
                
                MessageBox.Show(filename);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The frame buffer is freed when the save fails too.
                Marshal.FreeCoTaskMem(data);
            }

        }

        /// <summary>
        /// Same bottom-up trick as saveToJpg, but for four bytes per pixel.
        /// </summary>
        private void saveImage(IntPtr image, int nSize, int nHeight, int nWidth, String filename)
        {
            // Reverse the height, because the memory layout is bottom-up
            int nStride = -4 * nWidth;
            IntPtr pImage = (IntPtr)((long)image + (nSize - 4 * nWidth));

            Bitmap bitMap = new Bitmap(nWidth,nHeight,nStride,System.Drawing.Imaging.PixelFormat.Format24bppRgb,image);
            bitMap.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
            bitMap.Dispose();
        }

        void saveToJpg(IntPtr Source, int Size, int height, int width, String filename)
        {
            //保存为JPG格式
            // Reverse the height, because the memory layout is bottom-up
            int nStride = -3 * width;
            // Starts at the last row in memory, which is the top image row, and the negative
            // stride walks upward. For width 640 and Size 921600, the start is 921600 - 1920 =
            // 919680. Each row is taken as exactly 3 * width bytes.
            IntPtr pImage = (IntPtr)((long)Source + (Size - 3 * width));
            Bitmap bitMap = new Bitmap(width, height, nStride, System.Drawing.Imaging.PixelFormat.Format24bppRgb, pImage);
            // The copy is saved, since libgdiplus cannot save a bitmap built on a negative stride.
            Bitmap bitMapCopy = new Bitmap(bitMap);
            bitMapCopy.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
            bitMapCopy.Dispose();
            bitMap.Dispose();
        }

        private void trackBarRunTime_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Maps the click to a value, assuming about 10 pixels of margin at each end. With
                // width 320 and Maximum 6000, a click at X = 160 gives 150 / 300 * 6000 = 3000. A
                // click outside the range makes the Value assignment throw, and the empty catch
                // then ignores the click.
                double curVal = (double)(e.X - 10) / (double)(trackBarRunTime.Width - 20) * (trackBarRunTime.Maximum - trackBarRunTime.Minimum);            
                trackBarRunTime.Value = Convert.ToInt32(curVal);
                gCurrMediaPosition = curVal;
                setMediaPosition(gCurrMediaPosition);
                updateTimerText();
            }
            catch
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only designer components are disposed here; the graph interfaces are released
            // through CloseInterface.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pbtPlay = new System.Windows.Forms.PictureBox();
            this.pbtStop = new System.Windows.Forms.PictureBox();
            this.pbtRewind = new System.Windows.Forms.PictureBox();
            this.pbtForward = new System.Windows.Forms.PictureBox();
            this.pbtMute = new System.Windows.Forms.PictureBox();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            this.pbtCapture = new System.Windows.Forms.PictureBox();
            this.panelMedia = new System.Windows.Forms.Panel();
            this.trackBarRunTime = new System.Windows.Forms.TrackBar();
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            this.dlgCapture = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbtPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtRewind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtMute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRunTime)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelMedia, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.trackBarRunTime, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(320, 240);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.Controls.Add(this.labelPosition, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelState, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelTime, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 220);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(300, 20);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelPosition.Location = new System.Drawing.Point(74, 0);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(23, 20);
            this.labelPosition.TabIndex = 2;
            this.labelPosition.Text = "ms";
            this.labelPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelState.Location = new System.Drawing.Point(246, 0);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(51, 20);
            this.labelState.TabIndex = 1;
            this.labelState.Text = "Stopped";
            this.labelState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTime.Location = new System.Drawing.Point(208, 0);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(9, 20);
            this.labelTime.TabIndex = 4;
            this.labelTime.Text = ".";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 201);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(320, 19);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pbtPlay);
            this.flowLayoutPanel1.Controls.Add(this.pbtStop);
            this.flowLayoutPanel1.Controls.Add(this.pbtRewind);
            this.flowLayoutPanel1.Controls.Add(this.pbtForward);
            this.flowLayoutPanel1.Controls.Add(this.pbtMute);
            this.flowLayoutPanel1.Controls.Add(this.trackBarVolume);
            this.flowLayoutPanel1.Controls.Add(this.pbtCapture);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(320, 20);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // pbtPlay
            // 
            this.pbtPlay.Image = global::IMPControl.Properties.Resources.control_play;
            this.pbtPlay.Location = new System.Drawing.Point(3, 3);
            this.pbtPlay.Name = "pbtPlay";
            this.pbtPlay.Size = new System.Drawing.Size(16, 16);
            this.pbtPlay.TabIndex = 0;
            this.pbtPlay.TabStop = false;
            this.pbtPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // pbtStop
            // 
            this.pbtStop.Image = global::IMPControl.Properties.Resources.control_stop;
            this.pbtStop.Location = new System.Drawing.Point(22, 3);
            this.pbtStop.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbtStop.Name = "pbtStop";
            this.pbtStop.Size = new System.Drawing.Size(16, 16);
            this.pbtStop.TabIndex = 7;
            this.pbtStop.TabStop = false;
            this.pbtStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pbtRewind
            // 
            this.pbtRewind.Image = global::IMPControl.Properties.Resources.control_rewind;
            this.pbtRewind.Location = new System.Drawing.Point(41, 3);
            this.pbtRewind.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbtRewind.Name = "pbtRewind";
            this.pbtRewind.Size = new System.Drawing.Size(16, 16);
            this.pbtRewind.TabIndex = 8;
            this.pbtRewind.TabStop = false;
            this.pbtRewind.Click += new System.EventHandler(this.btnRewind_Click);
            // 
            // pbtForward
            // 
            this.pbtForward.Image = global::IMPControl.Properties.Resources.control_fastforward;
            this.pbtForward.Location = new System.Drawing.Point(60, 3);
            this.pbtForward.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbtForward.Name = "pbtForward";
            this.pbtForward.Size = new System.Drawing.Size(16, 16);
            this.pbtForward.TabIndex = 9;
            this.pbtForward.TabStop = false;
            this.pbtForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // pbtMute
            // 
            this.pbtMute.Image = global::IMPControl.Properties.Resources.sound;
            this.pbtMute.Location = new System.Drawing.Point(85, 3);
            this.pbtMute.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.pbtMute.Name = "pbtMute";
            this.pbtMute.Size = new System.Drawing.Size(16, 16);
            this.pbtMute.TabIndex = 11;
            this.pbtMute.TabStop = false;
            this.pbtMute.Click += new System.EventHandler(this.pbtMute_Click);
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.AutoSize = false;
            this.trackBarVolume.LargeChange = 100;
            this.trackBarVolume.Location = new System.Drawing.Point(101, 3);
            this.trackBarVolume.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.trackBarVolume.Maximum = 0;
            this.trackBarVolume.Minimum = -5000;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.Size = new System.Drawing.Size(73, 17);
            this.trackBarVolume.SmallChange = 10;
            this.trackBarVolume.TabIndex = 10;
            this.trackBarVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarVolume.Scroll += new System.EventHandler(this.trackBarVolume_Scroll);
            this.trackBarVolume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trackBarVolume_KeyDown);
            // 
            // pbtCapture
            // 
            this.pbtCapture.Image = global::IMPControl.Properties.Resources.disk;
            this.pbtCapture.Location = new System.Drawing.Point(174, 3);
            this.pbtCapture.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbtCapture.Name = "pbtCapture";
            this.pbtCapture.Size = new System.Drawing.Size(16, 14);
            this.pbtCapture.TabIndex = 12;
            this.pbtCapture.TabStop = false;
            this.pbtCapture.Click += new System.EventHandler(this.pbtCapture_Click);
            // 
            // panelMedia
            // 
            this.panelMedia.BackColor = System.Drawing.Color.White;
            this.panelMedia.BackgroundImage = global::IMPControl.Properties.Resources.ICECUBE;
            this.panelMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMedia.Location = new System.Drawing.Point(3, 3);
            this.panelMedia.Name = "panelMedia";
            this.panelMedia.Size = new System.Drawing.Size(314, 167);
            this.panelMedia.TabIndex = 0;
            this.panelMedia.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelMedia_MouseClick);
            this.panelMedia.SizeChanged += new System.EventHandler(this.panelMedia_SizeChanged);
            // 
            // trackBarRunTime
            // 
            this.trackBarRunTime.AutoSize = false;
            this.trackBarRunTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarRunTime.LargeChange = 10;
            this.trackBarRunTime.Location = new System.Drawing.Point(0, 173);
            this.trackBarRunTime.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarRunTime.Maximum = 6000;
            this.trackBarRunTime.Name = "trackBarRunTime";
            this.trackBarRunTime.Size = new System.Drawing.Size(320, 25);
            this.trackBarRunTime.SmallChange = 5;
            this.trackBarRunTime.TabIndex = 2;
            this.trackBarRunTime.TickFrequency = 60;
            this.trackBarRunTime.Scroll += new System.EventHandler(this.trackBarRunTime_Scroll);
            this.trackBarRunTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarRunTime_MouseDown);
            this.trackBarRunTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trackBarRunTime_KeyDown);
            // 
            // timerPlay
            // 
            this.timerPlay.Enabled = true;
            this.timerPlay.Interval = 10;
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // dlgCapture
            // 
            this.dlgCapture.Filter = "Image File(jpg)|*.jpg";
            // 
            // IMPControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "IMPControl";
            this.Size = new System.Drawing.Size(320, 240);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IMPControl_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbtPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtRewind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtMute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtCapture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRunTime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
