/*
 * Turns callbacks from the embedded timeline component into ordinary .NET events. The multicaster
 * implements the component's event interface. Each callback wraps its arguments in a small event
 * object, or a plain EventArgs when there are none, and hands it to the matching Raise method on
 * the owning AxTimelineControl, with that control as sender. The event classes expose their values
 * as public fields, and the delegates fix the handler signature. The multicaster's only state is
 * its parent reference, which must be set before any callback arrives.
 */
#pragma warning disable 1591

namespace AxTimelineAxLib {
    
    
    /// <summary>
    /// Holds the track and clip indices exactly as the component reports them; nothing here checks
    /// their range.
    /// </summary>
    public class _ITimelineControlEvents_OnClickClipEvent {
        
        public int trackIndex;
        
        public int clipIndex;

        public _ITimelineControlEvents_OnClickClipEvent(int trackIndex, int clipIndex) {
            this.trackIndex = trackIndex;
            this.clipIndex = clipIndex;
        }
    }

    /// <summary>
    /// Event delegate for _ITimelineControlEvents_OnClickClipEventHandler
    /// </summary>
    public delegate void
        _ITimelineControlEvents_OnClickClipEventHandler(object sender,
            _ITimelineControlEvents_OnClickClipEvent e);

    public class _ITimelineControlEvents_OnPlayingEvent {
        
        /// <summary>
        /// Set only from the component's callback and passed on unchanged.
        /// </summary>
        public int currentPosition;
        
        public _ITimelineControlEvents_OnPlayingEvent(int currentPosition) {
            this.currentPosition = currentPosition;
        }
    }

    /// <summary>
    /// Event delegate for _ITimelineControlEvents_OnPlayingEventHandler
    /// </summary>
    public delegate void _ITimelineControlEvents_OnPlayingEventHandler(object sender,
        _ITimelineControlEvents_OnPlayingEvent e);

    public class _ITimelineControlEvents_OnConvertProgressEvent {
        
        /// <summary>
        /// Passed through as received, with no clamping or scaling.
        /// </summary>
        public int progress;
        
        public _ITimelineControlEvents_OnConvertProgressEvent(int progress) {
            this.progress = progress;
        }
    }

    /// <summary>
    /// Event delegate for _ITimelineControlEvents_OnConvertProgressEventHandler
    /// </summary>
    public delegate void _ITimelineControlEvents_OnConvertProgressEventHandler(object sender,
        _ITimelineControlEvents_OnConvertProgressEvent e);

    /// <summary>
    /// With ClassInterfaceType.None no automatic class interface is generated, so COM sees this
    /// object only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTimelineControlEventMulticaster : TimelineAxLib._ITimelineControlEvents {

        /// <summary>
        /// Every callback dereferences this field, so a null parent makes each one throw
        /// NullReferenceException.
        /// </summary>
        private AxTimelineControl parent;

        public AxTimelineControlEventMulticaster(AxTimelineControl parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Event sink wrapper for _ITimelineControlEvents.
        /// </summary>
        public virtual void OnClickClip(int trackIndex, int clipIndex) {
            _ITimelineControlEvents_OnClickClipEvent e = new _ITimelineControlEvents_OnClickClipEvent(trackIndex, clipIndex);
            // The sender is the parent control rather than the multicaster, so handlers see the
            // control as the event source.
            this.parent.RaiseOnOnClickClip(parent, e);
        }

        /// <summary>
        /// Event sink wrapper for _ITimelineControlEvents.
        /// </summary>
        public virtual void OnUpdate() {
            // This callback has no data, so a new empty EventArgs stands in for the payload.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnUpdate(parent, e);
        }

        /// <summary>
        /// Event sink wrapper for _ITimelineControlEvents.
        /// </summary>
        public virtual void OnPlaying(int currentPosition) {
            _ITimelineControlEvents_OnPlayingEvent e = new _ITimelineControlEvents_OnPlayingEvent(currentPosition);
            this.parent.RaiseOnOnPlaying(parent, e);
        }

        /// <summary>
        /// Event sink wrapper for _ITimelineControlEvents.
        /// </summary>
        public virtual void OnPlayingCompleted() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPlayingCompleted(parent, e);
        }

        /// <summary>
        /// Event sink wrapper for _ITimelineControlEvents.
        /// </summary>
        public virtual void OnConvertProgress(int progress) {
            _ITimelineControlEvents_OnConvertProgressEvent e = new _ITimelineControlEvents_OnConvertProgressEvent(progress);
            this.parent.RaiseOnOnConvertProgress(parent, e);
        }

        /// <summary>
        /// Event sink wrapper for _ITimelineControlEvents.
        /// </summary>
        public virtual void OnConvertCompleted() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnConvertCompleted(parent, e);
        }
    }
}
#pragma warning restore 1591
