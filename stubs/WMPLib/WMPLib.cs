// Stand-in for the Windows Media Player ActiveX control (AxWMPLib and WMPLib), which this machine
// lacks. Mono cannot host ActiveX, so the player is a plain Control. It draws nothing and plays
// through the DirectShow stand-in's media clock.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DirectShowLib;

namespace WMPLib
{
    /// <summary>
    /// Only the first four states exist, with WMPLib's values 0 to 3. There are no buffering,
    /// transitioning or media-ended states.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsUndefined,
        wmppsStopped,
        wmppsPaused,
        wmppsPlaying
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
    }
}

namespace AxWMPLib
{
    /// <summary>
    /// Only the key code is carried; WMPLib's event also has nShiftState, so modifiers pressed with
    /// a key are not passed on.
    /// </summary>
    public class _WMPOCXEvents_KeyDownEvent
    {
        public short nKeyCode;

        public _WMPOCXEvents_KeyDownEvent(short nKeyCode)
        {
            this.nKeyCode = nKeyCode;
        }
    }

    public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize, WMPLib.IWMPControls
    {
        private FilterGraph graph;
        private string url = "";

        public event _WMPOCXEvents_KeyDownEventHandler KeyDownEvent;

        public AxHost.State OcxState { get; set; }

        // Setting a file starts playing it from 0, as the control does by default.
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                graph = new FilterGraph();
                if (graph.RenderFile(value) != 0)
                {
                    graph = null;
                }
                play();
            }
        }

        public WMPLib.IWMPControls Ctlcontrols
        {
            get { return this; }
        }

        public WMPLib.WMPPlayState playState
        {
            get
            {
                if (graph == null)
                {
                    return WMPLib.WMPPlayState.wmppsUndefined;
                }
                FilterState state;
                graph.GetState(0, out state);
                return state == FilterState.Running ? WMPLib.WMPPlayState.wmppsPlaying
                    : state == FilterState.Paused ? WMPLib.WMPPlayState.wmppsPaused : WMPLib.WMPPlayState.wmppsStopped;
            }
        }

        public double currentPosition
        {
            get
            {
                double position = 0;
                if (graph != null)
                {
                    graph.get_CurrentPosition(out position);
                }
                return position;
            }
            set
            {
                if (graph != null)
                {
                    graph.put_CurrentPosition(value);
                }
            }
        }

        public void play()
        {
            if (graph != null)
            {
                graph.Run();
            }
        }

        public void pause()
        {
            if (graph != null)
            {
                graph.Pause();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (KeyDownEvent != null)
            {
                KeyDownEvent(this, new _WMPOCXEvents_KeyDownEvent((short)e.KeyCode));
            }
        }
    }
}
