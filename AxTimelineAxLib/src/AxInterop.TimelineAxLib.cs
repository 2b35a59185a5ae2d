/*
 * Hosts a COM ActiveX timeline control inside Windows Forms by deriving from AxHost and forwarding
 * each public property and method to the control's ITimelineControl interface, which is held in
 * ocx. The base class drives the lifecycle: AttachInterfaces fills ocx, CreateSink connects an
 * event multicaster to the control's _ITimelineControlEvents connection point, and DetachSink
 * disconnects it again. Every forwarding member first tests ocx and throws
 * AxHost.InvalidActiveXStateException while it is null, so nothing reaches the control before it
 * exists. Events from the control come back through the internal RaiseOnOn methods, which invoke
 * the delegates that callers attach through the lock-free add and remove accessors.
 */
namespace AxTimelineAxLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// DesignTimeVisible(true) makes the control visible to the Windows Forms designer.
    /// ClsidAttribute names the COM class this wrapper hosts, and its GUID must equal the string
    /// given to the base constructor below, or the attribute and the created object would describe
    /// different classes.
    /// </summary>
    [DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{c673e61e-b31a-48da-97e4-6d211dc0117f}")]
    public class AxTimelineControl : AxHost
    {
        /// <summary>
        /// Typed interface of the live control. It is null from construction until AttachInterfaces
        /// assigns it, and each forwarding member checks it before use. Nothing else in this class
        /// writes it.
        /// </summary>
        private TimelineAxLib.ITimelineControl ocx;
        /// <summary>
        /// Sink object passed to the connection point in CreateSink. It is constructed with a
        /// reference to this control, and this field keeps a reference to it for as long as the
        /// control instance lives.
        /// </summary>
        private AxTimelineControlEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection, which DetachSink uses to disconnect. It stays null if
        /// CreateSink throws before or inside the ConnectionPointCookie constructor.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate fields for the six public events, one field per event. Each field
        /// starts null, meaning no subscribers. The add and remove accessors replace these fields
        /// atomically, and the RaiseOnOn methods invoke them.
        /// </summary>
        private _ITimelineControlEvents_OnClickClipEventHandler _ITimelineControlEvents_OnClickClipEventHandler;
        /// <summary>
        /// Three of the events use plain EventHandler because their raise methods pass only
        /// EventArgs. The other three use dedicated delegate types with their own event argument
        /// classes.
        /// </summary>
        private EventHandler _ITimelineControlEvents_OnUpdateEventHandler;
        private _ITimelineControlEvents_OnPlayingEventHandler _ITimelineControlEvents_OnPlayingEventHandler;
        private EventHandler _ITimelineControlEvents_OnPlayingCompletedEventHandler;
        private _ITimelineControlEvents_OnConvertProgressEventHandler _ITimelineControlEvents_OnConvertProgressEventHandler;
        private EventHandler _ITimelineControlEvents_OnConvertCompletedEventHandler;

        /// <summary>
        /// Passes the class id as a string to AxHost, which creates the COM object later in the
        /// hosting lifecycle rather than here. ocx is therefore still null when the constructor
        /// returns, and any property read at this point throws.
        /// </summary>
        public AxTimelineControl() : 
                base("c673e61e-b31a-48da-97e4-6d211dc0117f")
        {
        }

        /// <summary>
        /// DispId gives the COM dispatch id for this member. Hidden keeps the Windows Forms
        /// designer from persisting the value into the form's generated code, so these settings
        /// have to be assigned in code at runtime, after the control has been created.
        /// </summary>
        [DispId(0x37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVIVideoCompressor
        {
            // Getter and setter repeat one pattern: test ocx, throw if it is missing, otherwise
            // pass straight through. Nothing is cached, so each read goes to the control and
            // returns whatever it currently holds.
            get
            {
                if (this.ocx == null)
                {
                    // The exception names the property and the kind of access. For example,
                    // reading this before the control exists reports AVIVideoCompressor with
                    // PropertyGet, which tells the caller which member was touched too early.
                    throw new AxHost.InvalidActiveXStateException("AVIVideoCompressor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVIVideoCompressor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVIVideoCompressor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper does no range checking and forwards any int value. Whether the value
                // is accepted is decided by the control, and any error the control reports
                // surfaces from this call.
                this.ocx.AVIVideoCompressor = value;
            }
        }

        /// <summary>
        /// Same guard-and-forward shape as the video compressor property. Both hold int codes whose
        /// meaning is defined by the control, not by this class.
        /// </summary>
        [DispId(0x38), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVIAudioCompressor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVIAudioCompressor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVIAudioCompressor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVIAudioCompressor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVIAudioCompressor = value;
            }
        }

        /// <summary>
        /// A plain int rather than an enum, so the compiler cannot reject an unsupported value. The
        /// caller must supply values the control understands.
        /// </summary>
        [DispId(0x39), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OutputType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OutputType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OutputType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OutputType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OutputType = value;
            }
        }

        /// <summary>
        /// The attributes appear in a different order than on the neighbouring properties, which
        /// has no effect. Only the dispatch id and the Hidden visibility matter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x3a)]
        public virtual int MPEGAspectRatio
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAspectRatio", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGAspectRatio;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAspectRatio", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGAspectRatio = value;
            }
        }

        /// <summary>
        /// Typed bool on both sides, so a caller can pass only two states, unlike the int settings
        /// around it.
        /// </summary>
        [DispId(0x3b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MPEGAC3
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAC3", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGAC3;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAC3", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGAC3 = value;
            }
        }

        /// <summary>
        /// Writing this id in decimal changes nothing: 60 equals 0x3c, so the ids run 0x3b, 60,
        /// 0x3d in order, and each property keeps a distinct id.
        /// </summary>
        [DispId(60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEGAudioChannels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAudioChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGAudioChannels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAudioChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGAudioChannels = value;
            }
        }

        /// <summary>
        /// The sample rate is an int passed through unchanged. No unit conversion happens in the
        /// wrapper.
        /// </summary>
        [DispId(0x3d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEGAudioSampleRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAudioSampleRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGAudioSampleRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAudioSampleRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGAudioSampleRate = value;
            }
        }

        /// <summary>
        /// Height and width are separate properties with no link inside the wrapper. Setting one
        /// never adjusts the other, so any aspect or size rules are enforced, if at all, by the
        /// control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x3e)]
        public virtual int MPEGHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGHeight = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x3f)]
        public virtual int MPEGWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGWidth = value;
            }
        }

        /// <summary>
        /// The bitrate is forwarded without scaling. Whatever unit the control expects is the unit
        /// the caller must use.
        /// </summary>
        [DispId(0x40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEGVideoBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGVideoBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGVideoBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGVideoBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGVideoBitrate = value;
            }
        }

        [DispId(0x41), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEGAudioBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAudioBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGAudioBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGAudioBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGAudioBitrate = value;
            }
        }

        /// <summary>
        /// A float, unlike the int settings around it, so fractional rates can be passed. The value
        /// crosses to the control as a single-precision number.
        /// </summary>
        [DispId(0x42), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float MPEGFrameRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGFrameRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGFrameRate = value;
            }
        }

        /// <summary>
        /// Another unchecked int pass-through. Zero or negative values reach the control unchanged.
        /// </summary>
        [DispId(0x43), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEGBufferSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGBufferSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGBufferSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGBufferSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGBufferSize = value;
            }
        }

        /// <summary>
        /// The maximum and minimum bitrates are independent setters. Nothing in this class compares
        /// them, so their order and their relationship are left to the caller and the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x44)]
        public virtual int MPEGVideoMaxBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGVideoMaxBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGVideoMaxBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGVideoMaxBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGVideoMaxBitrate = value;
            }
        }

        [DispId(0x45), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEGVideoMinBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGVideoMinBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MPEGVideoMinBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MPEGVideoMinBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MPEGVideoMinBitrate = value;
            }
        }

        /// <summary>
        /// The AVCHD settings start here, with the id written in decimal as 70, which is 0x46. The
        /// group mirrors the MPEG properties, but each member has its own dispatch id. In this
        /// wrapper, setting an MPEG value does not touch the matching AVCHD value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
        public virtual int AVCHDAspectRatio
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAspectRatio", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDAspectRatio;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAspectRatio", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDAspectRatio = value;
            }
        }

        /// <summary>
        /// Audio bitrate for this group; the same unchecked int forwarding as its MPEG counterpart.
        /// </summary>
        [DispId(0x47), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVCHDAudioBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAudioBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDAudioBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAudioBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDAudioBitrate = value;
            }
        }

        [DispId(0x48), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVCHDAudioChannels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAudioChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDAudioChannels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAudioChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDAudioChannels = value;
            }
        }

        /// <summary>
        /// Sample rate for the AVCHD group, forwarded unchanged like the MPEG one.
        /// </summary>
        [DispId(0x49), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVCHDAudioSampleRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAudioSampleRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDAudioSampleRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDAudioSampleRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDAudioSampleRate = value;
            }
        }

        /// <summary>
        /// Height and width for this group are again independent properties, with AVCHDWidth
        /// further down at id 0x4d.
        /// </summary>
        [DispId(0x4a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVCHDHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDHeight = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x4b)]
        public virtual int AVCHDVideoBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDVideoBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDVideoBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDVideoBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDVideoBitrate = value;
            }
        }

        /// <summary>
        /// The frame rate here is a float, matching MPEGFrameRate in type.
        /// </summary>
        [DispId(0x4c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float AVCHDVideoFrameRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDVideoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDVideoFrameRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDVideoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDVideoFrameRate = value;
            }
        }

        [DispId(0x4d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AVCHDWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVCHDWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AVCHDWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AVCHDWidth = value;
            }
        }

        /// <summary>
        /// The FLV settings start at id 0x4e and continue through 0x54. They are the same kind of
        /// unchecked pass-through as the MPEG and AVCHD groups.
        /// </summary>
        [DispId(0x4e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FLVAudioBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVAudioBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVAudioBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVAudioBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVAudioBitrate = value;
            }
        }

        [DispId(0x4f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FLVAudioChannels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVAudioChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVAudioChannels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVAudioChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVAudioChannels = value;
            }
        }

        /// <summary>
        /// Decimal id 80 equals 0x50, which sits between 0x4f and 0x51.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(80)]
        public virtual int FLVAudioSampleRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVAudioSampleRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVAudioSampleRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVAudioSampleRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVAudioSampleRate = value;
            }
        }

        /// <summary>
        /// A float frame rate, consistent with the other format groups.
        /// </summary>
        [DispId(0x51), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float FLVFrameRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVFrameRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVFrameRate = value;
            }
        }

        /// <summary>
        /// The height and width for this group follow at ids 0x52 and 0x54, with the video bitrate
        /// at 0x53 between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x52)]
        public virtual int FLVHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVHeight = value;
            }
        }

        [DispId(0x53), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FLVVideoBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVVideoBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVVideoBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVVideoBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVVideoBitrate = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x54)]
        public virtual int FLVWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FLVWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FLVWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FLVWidth = value;
            }
        }

        /// <summary>
        /// The MP4 settings begin at 0x5f. No member of this class uses the ids between 0x54 and
        /// 0x5f.
        /// </summary>
        [DispId(0x5f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MP4AspectRatio
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AspectRatio", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4AspectRatio;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AspectRatio", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4AspectRatio = value;
            }
        }

        [DispId(0x60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MP4AudioBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AudioBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4AudioBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AudioBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4AudioBitrate = value;
            }
        }

        /// <summary>
        /// Channel count as an int; the wrapper does not restrict it to any set of values.
        /// </summary>
        [DispId(0x61), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MP4AudioChannels
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AudioChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4AudioChannels;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AudioChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4AudioChannels = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x62)]
        public virtual int MP4AudioSampleRate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AudioSampleRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4AudioSampleRate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4AudioSampleRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4AudioSampleRate = value;
            }
        }

        /// <summary>
        /// The public name is spelled Framerate, unlike MPEGFrameRate and FLVFrameRate, and calling
        /// code must use this exact spelling. The value is a float.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x63)]
        public virtual float MP4Framerate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4Framerate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4Framerate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4Framerate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4Framerate = value;
            }
        }

        /// <summary>
        /// The id is written in decimal, 100, which is 0x64, placed between 0x63 and 0x65.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(100)]
        public virtual int MP4Height
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4Height", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4Height;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4Height", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4Height = value;
            }
        }

        [DispId(0x65), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MP4VideoBitrate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4VideoBitrate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4VideoBitrate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4VideoBitrate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4VideoBitrate = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x66)]
        public virtual int MP4Width
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4Width", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4Width;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4Width", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4Width = value;
            }
        }

        /// <summary>
        /// The preset is an int code forwarded as is. The wrapper does not define its values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x67)]
        public virtual int MP4H264Preset
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4H264Preset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4H264Preset;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4H264Preset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4H264Preset = value;
            }
        }

        /// <summary>
        /// An int setting. GetWMVProfile(int) further down returns a string for an index, but
        /// nothing in this class converts between that string and this value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6c)]
        public virtual int WMVProfile
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WMVProfile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WMVProfile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WMVProfile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WMVProfile = value;
            }
        }

        /// <summary>
        /// Read-only, because the wrapper has no setter. Play, Pause and Stop further down are the
        /// calls that act on playback, and the current state is read back from the control each
        /// time.
        /// </summary>
        [DispId(0x6f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsPlaying
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsPlaying", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsPlaying;
            }
        }

        /// <summary>
        /// Also read-only and read live from the control. It is a separate query from IsPlaying,
        /// and the wrapper does not derive one from the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x70)]
        public virtual bool IsPause
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsPause", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsPause;
            }
        }

        /// <summary>
        /// The string is forwarded with no check of its own. An empty or null key reaches the
        /// control, and whatever the control does with it is not handled here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x74)]
        public virtual string LicenseKey
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LicenseKey;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LicenseKey = value;
            }
        }

        /// <summary>
        /// Boolean switch forwarded directly, like the other bool settings below.
        /// </summary>
        [DispId(0x75), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SkipBlackPosterFrame
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkipBlackPosterFrame", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SkipBlackPosterFrame;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkipBlackPosterFrame", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SkipBlackPosterFrame = value;
            }
        }

        /// <summary>
        /// A separate int setting from the decoder filter list methods further down. Those methods
        /// edit a list of names and do not read or write this property.
        /// </summary>
        [DispId(120), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DecoderFilterType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DecoderFilterType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DecoderFilterType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DecoderFilterType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DecoderFilterType = value;
            }
        }

        /// <summary>
        /// Boolean switch, forwarded with no coupling to ShowFullScreen or any other display
        /// property.
        /// </summary>
        [DispId(0x7d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseDualDisplay
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseDualDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseDualDisplay;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseDualDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseDualDisplay = value;
            }
        }

        /// <summary>
        /// Boolean switch. The wrapper's Seek method does not consult it, so any effect it has on
        /// seeking comes from the control.
        /// </summary>
        [DispId(0x7e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableSeeking
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableSeeking", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableSeeking;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableSeeking", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableSeeking = value;
            }
        }

        /// <summary>
        /// Decimal id 130 equals 0x82. The property is a bool forwarded as is.
        /// </summary>
        [DispId(130), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowFullScreen
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowFullScreen;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowFullScreen = value;
            }
        }

        /// <summary>
        /// Typed short, as are MP4NVIDAPreset and the return value of MP4DetectGPU. An int must be
        /// narrowed by the caller with a cast, which wraps around in unchecked code; for example,
        /// (short)40000 becomes -25536.
        /// </summary>
        [DispId(0x8b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short MP4GPUCodec
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4GPUCodec", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4GPUCodec;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4GPUCodec", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4GPUCodec = value;
            }
        }

        /// <summary>
        /// Also a short. Decimal id 140 equals 0x8c and follows MP4GPUCodec at 0x8b.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(140)]
        public virtual short MP4NVIDAPreset
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4NVIDAPreset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MP4NVIDAPreset;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MP4NVIDAPreset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MP4NVIDAPreset = value;
            }
        }

        /// <summary>
        /// Explicit accessors store subscribers in the backing field declared above.
        /// RaiseOnOnClickClip reads that field, so subscribing here is what makes click events
        /// reach caller code.
        /// </summary>
        public event _ITimelineControlEvents_OnClickClipEventHandler OnClickClip
        {
            add
            {
                _ITimelineControlEvents_OnClickClipEventHandler onClickClipEventHandler2;
                // Take a snapshot of the current invocation list. Delegates are immutable, so the
                // combine below builds a new list and never changes the snapshot.
                _ITimelineControlEvents_OnClickClipEventHandler onClickClipEventHandler = this._ITimelineControlEvents_OnClickClipEventHandler;
                do
                {
                    onClickClipEventHandler2 = onClickClipEventHandler;
                    // Delegate.Combine returns value alone when the snapshot is null, and
                    // otherwise appends value to the end. Adding the same handler twice puts it in
                    // the list twice, so it runs twice per event.
                    _ITimelineControlEvents_OnClickClipEventHandler value2 = (_ITimelineControlEvents_OnClickClipEventHandler) Delegate.Combine(onClickClipEventHandler2, value);
                    // CompareExchange stores the new list only if the field still holds the
                    // snapshot, and in either case returns what the field held. If another thread
                    // changed the field in between, the returned value differs and the loop
                    // retries. For example, threads A and B both read null, A stores [a], B's
                    // exchange sees [a], and B retries and stores [a, b].
                    onClickClipEventHandler = Interlocked.CompareExchange<_ITimelineControlEvents_OnClickClipEventHandler>(ref this._ITimelineControlEvents_OnClickClipEventHandler, value2, onClickClipEventHandler2);
                }
                while (onClickClipEventHandler != onClickClipEventHandler2);
            }
            // Removal uses the same retry loop, so a concurrent add or remove cannot overwrite
            // this change or be overwritten by it.
            remove
            {
                _ITimelineControlEvents_OnClickClipEventHandler onClickClipEventHandler2;
                _ITimelineControlEvents_OnClickClipEventHandler onClickClipEventHandler = this._ITimelineControlEvents_OnClickClipEventHandler;
                do
                {
                    onClickClipEventHandler2 = onClickClipEventHandler;
                    // Delegate.Remove drops the last occurrence of value from the list. Removing a
                    // handler that was never added returns the list unchanged, and removing the
                    // only handler yields null, which the raise method treats as having no
                    // subscribers.
                    _ITimelineControlEvents_OnClickClipEventHandler value2 = (_ITimelineControlEvents_OnClickClipEventHandler) Delegate.Remove(onClickClipEventHandler2, value);
                    // When no other thread has touched the field, the exchange succeeds on the
                    // first pass, returns the snapshot, and the loop ends.
                    onClickClipEventHandler = Interlocked.CompareExchange<_ITimelineControlEvents_OnClickClipEventHandler>(ref this._ITimelineControlEvents_OnClickClipEventHandler, value2, onClickClipEventHandler2);
                }
                while (onClickClipEventHandler != onClickClipEventHandler2);
            }
        }

        /// <summary>
        /// Same lock-free pattern, typed as EventHandler. The loops for every event are identical
        /// except for the field they target, so a new event must point both of its accessors at its
        /// own field.
        /// </summary>
        public event EventHandler OnUpdate
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this._ITimelineControlEvents_OnUpdateEventHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    // The generic CompareExchange overload keeps the field's delegate type, so no
                    // cast is needed on the value it returns.
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._ITimelineControlEvents_OnUpdateEventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this._ITimelineControlEvents_OnUpdateEventHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._ITimelineControlEvents_OnUpdateEventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Subscribers here receive the dedicated playing event argument type through
        /// RaiseOnOnPlaying.
        /// </summary>
        public event _ITimelineControlEvents_OnPlayingEventHandler OnPlaying
        {
            add
            {
                _ITimelineControlEvents_OnPlayingEventHandler onPlayingEventHandler2;
                _ITimelineControlEvents_OnPlayingEventHandler onPlayingEventHandler = this._ITimelineControlEvents_OnPlayingEventHandler;
                do
                {
                    onPlayingEventHandler2 = onPlayingEventHandler;
                    _ITimelineControlEvents_OnPlayingEventHandler value2 = (_ITimelineControlEvents_OnPlayingEventHandler) Delegate.Combine(onPlayingEventHandler2, value);
                    onPlayingEventHandler = Interlocked.CompareExchange<_ITimelineControlEvents_OnPlayingEventHandler>(ref this._ITimelineControlEvents_OnPlayingEventHandler, value2, onPlayingEventHandler2);
                }
                while (onPlayingEventHandler != onPlayingEventHandler2);
            }
            remove
            {
                _ITimelineControlEvents_OnPlayingEventHandler onPlayingEventHandler2;
                _ITimelineControlEvents_OnPlayingEventHandler onPlayingEventHandler = this._ITimelineControlEvents_OnPlayingEventHandler;
                do
                {
                    onPlayingEventHandler2 = onPlayingEventHandler;
                    _ITimelineControlEvents_OnPlayingEventHandler value2 = (_ITimelineControlEvents_OnPlayingEventHandler) Delegate.Remove(onPlayingEventHandler2, value);
                    onPlayingEventHandler = Interlocked.CompareExchange<_ITimelineControlEvents_OnPlayingEventHandler>(ref this._ITimelineControlEvents_OnPlayingEventHandler, value2, onPlayingEventHandler2);
                }
                while (onPlayingEventHandler != onPlayingEventHandler2);
            }
        }

        /// <summary>
        /// Carries plain EventArgs. RaiseOnOnPlayingCompleted reads this event's field.
        /// </summary>
        public event EventHandler OnPlayingCompleted
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this._ITimelineControlEvents_OnPlayingCompletedEventHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._ITimelineControlEvents_OnPlayingCompletedEventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this._ITimelineControlEvents_OnPlayingCompletedEventHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._ITimelineControlEvents_OnPlayingCompletedEventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Subscribers receive the dedicated conversion progress argument type through
        /// RaiseOnOnConvertProgress.
        /// </summary>
        public event _ITimelineControlEvents_OnConvertProgressEventHandler OnConvertProgress
        {
            add
            {
                _ITimelineControlEvents_OnConvertProgressEventHandler progressEventHandler2;
                _ITimelineControlEvents_OnConvertProgressEventHandler progressEventHandler = this._ITimelineControlEvents_OnConvertProgressEventHandler;
                do
                {
                    progressEventHandler2 = progressEventHandler;
                    _ITimelineControlEvents_OnConvertProgressEventHandler value2 = (_ITimelineControlEvents_OnConvertProgressEventHandler) Delegate.Combine(progressEventHandler2, value);
                    progressEventHandler = Interlocked.CompareExchange<_ITimelineControlEvents_OnConvertProgressEventHandler>(ref this._ITimelineControlEvents_OnConvertProgressEventHandler, value2, progressEventHandler2);
                }
                while (progressEventHandler != progressEventHandler2);
            }
            remove
            {
                _ITimelineControlEvents_OnConvertProgressEventHandler progressEventHandler2;
                _ITimelineControlEvents_OnConvertProgressEventHandler progressEventHandler = this._ITimelineControlEvents_OnConvertProgressEventHandler;
                do
                {
                    progressEventHandler2 = progressEventHandler;
                    _ITimelineControlEvents_OnConvertProgressEventHandler value2 = (_ITimelineControlEvents_OnConvertProgressEventHandler) Delegate.Remove(progressEventHandler2, value);
                    progressEventHandler = Interlocked.CompareExchange<_ITimelineControlEvents_OnConvertProgressEventHandler>(ref this._ITimelineControlEvents_OnConvertProgressEventHandler, value2, progressEventHandler2);
                }
                while (progressEventHandler != progressEventHandler2);
            }
        }

        /// <summary>
        /// Carries plain EventArgs. RaiseOnOnConvertCompleted reads this event's field, which is
        /// the last of the six backing fields.
        /// </summary>
        public event EventHandler OnConvertCompleted
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this._ITimelineControlEvents_OnConvertCompletedEventHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._ITimelineControlEvents_OnConvertCompletedEventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this._ITimelineControlEvents_OnConvertCompletedEventHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this._ITimelineControlEvents_OnConvertCompletedEventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Returns a short that the wrapper does not interpret. Like every method below, the guard
        /// reports MethodInvoke instead of a property access kind.
        /// </summary>
        public virtual short MP4DetectGPU()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MP4DetectGPU", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MP4DetectGPU();
        }

        /// <summary>
        /// Takes a file path and returns a float. Even this query about a file needs ocx, so it
        /// throws before the control is created.
        /// </summary>
        public virtual float GetMediaDuration(string strMediaFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMediaDuration(strMediaFile);
        }

        /// <summary>
        /// All thirteen results are out parameters, so the caller need not initialise them. Each
        /// one is assigned when the call returns normally, and the guard throws before any of them
        /// are touched.
        /// </summary>
        public virtual void GetMediaInfo(string strMediaFile, out float iDuration, out int iWidth, out int iHeight, out float iFrameRate, out int iVideoBitRate, out int iAudioBitRate, out int iAudioSampleRate, out int iAudioChannels, out int iVideoStreamCount, out int iAudioStreamCount, out string strMediaContainer, out string strVideoStreamFormat, out string strAudioStreamFormat)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetMediaInfo(strMediaFile, out iDuration, out iWidth, out iHeight, out iFrameRate, out iVideoBitRate, out iAudioBitRate, out iAudioSampleRate, out iAudioChannels, out iVideoStreamCount, out iAudioStreamCount, out strMediaContainer, out strVideoStreamFormat, out strAudioStreamFormat);
        }

        /// <summary>
        /// Addresses an existing clip by track and clip index and passes the new file and times.
        /// The int result is returned unchanged and is not checked here, so any status it carries
        /// must be examined by the caller.
        /// </summary>
        public virtual int ChangeVideoClip(int trackIndex, int clipIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeVideoClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeVideoClip(trackIndex, clipIndex, fileName, clipStartTime, clipStopTime, mediaTime);
        }

        /// <summary>
        /// Same as ChangeVideoClip with an extra float volume, forwarded without clamping.
        /// </summary>
        public virtual int ChangeAudioClip(int trackIndex, int clipIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeAudioClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeAudioClip(trackIndex, clipIndex, fileName, clipStartTime, clipStopTime, mediaTime, volume);
        }

        /// <summary>
        /// The colour is a single uint here. ChangeTextClip2 takes separate red, green and blue
        /// ints instead, and the wrapper does not convert between the two forms.
        /// </summary>
        public virtual int ChangeTextClip(int trackIndex, int clipIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeTextClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeTextClip(trackIndex, clipIndex, text, clipStartTime, clipStopTime, font, x, y, color);
        }

        public virtual int ChangeTransition(int trackIndex, int transitionIndex, string name, float startTime, float stopTime, string @params, int mediaTrackIndex, int reverseDirection)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeTransition(trackIndex, transitionIndex, name, startTime, stopTime, @params, mediaTrackIndex, reverseDirection);
        }

        /// <summary>
        /// Like ChangeTransition but without the media track index and direction arguments.
        /// </summary>
        public virtual int ChangeEffect(int trackIndex, int effectIndex, string name, float startTime, float stopTime, string @params)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeEffect(trackIndex, effectIndex, name, startTime, stopTime, @params);
        }

        /// <summary>
        /// Unlike ChangeVideoClip, this method takes no mediaTime argument. Only the file and the
        /// clip start and stop times are sent.
        /// </summary>
        public virtual int ChangeImageClip(int trackIndex, int clipIndex, string fileName, float clipStartTime, float clipStopTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeImageClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeImageClip(trackIndex, clipIndex, fileName, clipStartTime, clipStopTime);
        }

        /// <summary>
        /// Takes a path and returns the control's int result unchanged. The wrapper neither checks
        /// that the file exists nor changes any wrapper state after loading.
        /// </summary>
        public virtual int LoadProject(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadProject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadProject(fileName);
        }

        /// <summary>
        /// Returns the control's int result for the given path. The wrapper does nothing else.
        /// </summary>
        public virtual int SaveProject(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveProject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveProject(fileName);
        }

        /// <summary>
        /// A separate call from SaveProject with the same shape, a path in and an int out. Both are
        /// forwarded identically, and any difference between them lies in the control.
        /// </summary>
        public virtual int Save(string fileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Save(fileName);
        }

        /// <summary>
        /// Takes a track index and an image path and returns nothing, so no status comes back from
        /// this call.
        /// </summary>
        public virtual void ChangeTrackImage(int index, string strImage)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeTrackImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangeTrackImage(index, strImage);
        }

        /// <summary>
        /// A void call. The conversion events are raised only through the RaiseOnOnConvert methods,
        /// so whether stopping produces any of them depends on the control.
        /// </summary>
        public virtual void StopConversion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopConversion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopConversion();
        }

        /// <summary>
        /// A string lookup by index. Out-of-range indexes are passed through, and what comes back
        /// then is up to the control.
        /// </summary>
        public virtual string GetWMVProfile(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetWMVProfile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWMVProfile(index);
        }

        /// <summary>
        /// Another index-based string lookup, with GetAudioEncoder as its audio counterpart further
        /// down.
        /// </summary>
        public virtual string GetVideoEncoder(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoEncoder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoEncoder(index);
        }

        /// <summary>
        /// Width and height are sent in one call, unlike the format-specific size properties, which
        /// are set one at a time.
        /// </summary>
        public virtual void SetVideoTrackResolution(int iWidth, int iHeight)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoTrackResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVideoTrackResolution(iWidth, iHeight);
        }

        /// <summary>
        /// The colour is split into three ints instead of the single uint used by AddTextClip.
        /// There is no clamping, so a value such as 300 is forwarded as is.
        /// </summary>
        public virtual int AddTextClip2(int trackIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTextClip2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTextClip2(trackIndex, text, clipStartTime, clipStopTime, font, x, y, red, green, blue);
        }

        /// <summary>
        /// Combines the addressing of ChangeTextClip with the three-int colour of AddTextClip2.
        /// </summary>
        public virtual int ChangeTextClip2(int trackIndex, int clipIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeTextClip2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeTextClip2(trackIndex, clipIndex, text, clipStartTime, clipStopTime, font, x, y, red, green, blue);
        }

        /// <summary>
        /// Uses out parameters, so the caller's variables need no prior value. GetTextClip uses
        /// ref, which requires its variables to be assigned before the call.
        /// </summary>
        public virtual void GetTextClip2(int trackIndex, int clipIndex, out string text, out float clipStartTime, out float clipStopTime, out int font, out int x, out int y, out int red, out int green, out int blue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTextClip2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetTextClip2(trackIndex, clipIndex, out text, out clipStartTime, out clipStopTime, out font, out x, out y, out red, out green, out blue);
        }

        /// <summary>
        /// Despite the i prefix, the rate is a float, matching the float frame rate properties.
        /// </summary>
        public virtual void SetVideoTrackFrameRate(float iFrameRate)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVideoTrackFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVideoTrackFrameRate(iFrameRate);
        }

        /// <summary>
        /// Each call is a separate round trip to the control. Reading a count and then names by
        /// index through DecoderGetCurrentFilterName does not hold the list still between those
        /// calls.
        /// </summary>
        public virtual int DecoderGetCurrentFiltersCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecoderGetCurrentFiltersCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecoderGetCurrentFiltersCount();
        }

        public virtual string DecoderGetCurrentFilterName(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecoderGetCurrentFilterName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecoderGetCurrentFilterName(index);
        }

        /// <summary>
        /// Adds one name per call. DecoderFilterClearList is the only method here that empties the
        /// list again.
        /// </summary>
        public virtual void DecoderFilterAddToList(string strFilterName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecoderFilterAddToList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DecoderFilterAddToList(strFilterName);
        }

        public virtual void DecoderFilterClearList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecoderFilterClearList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DecoderFilterClearList();
        }

        /// <summary>
        /// SetThemeBg, SetThemeFg and SetThemeBorder share one shape: an int type selector and a
        /// uint colour, both forwarded without interpretation.
        /// </summary>
        public virtual void SetThemeBg(int iType, uint color)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetThemeBg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetThemeBg(iType, color);
        }

        public virtual void SetThemeFg(int iType, uint color)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetThemeFg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetThemeFg(iType, color);
        }

        public virtual void SetThemeBorder(int iType, uint color)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetThemeBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetThemeBorder(iType, color);
        }

        /// <summary>
        /// Takes only an image path, with no track index, unlike ChangeTrackImage.
        /// </summary>
        public virtual void ChangeAudioClipImage(string strImage)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeAudioClipImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangeAudioClipImage(strImage);
        }

        /// <summary>
        /// Returns a float from the control. The wrapper does not compute it from clips.
        /// </summary>
        public virtual float GetTimelineDuration()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTimelineDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTimelineDuration();
        }

        /// <summary>
        /// Takes an int position, while clip times elsewhere are floats. The wrapper does no
        /// conversion between the two.
        /// </summary>
        public virtual void Seek(int iPos)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Seek", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Seek(iPos);
        }

        /// <summary>
        /// Per-file query taking a path; GetMediaHeight below has the same shape.
        /// </summary>
        public virtual int GetMediaWidth(string strMediaFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMediaWidth(strMediaFile);
        }

        public virtual int GetMediaHeight(string strMediaFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMediaHeight(strMediaFile);
        }

        /// <summary>
        /// Unlike GetMediaAudioStreamCount, the video count comes back through a ref int, so the
        /// caller must assign the variable first, for example int n = 0;
        /// GetMediaVideoStreamCount(path, ref n);.
        /// </summary>
        public virtual void GetMediaVideoStreamCount(string strMediaFile, ref int iCount)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaVideoStreamCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetMediaVideoStreamCount(strMediaFile, ref iCount);
        }

        /// <summary>
        /// Returns the count directly as an int, in contrast to the ref-based video count above.
        /// </summary>
        public virtual int GetMediaAudioStreamCount(string strMediaFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaAudioStreamCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMediaAudioStreamCount(strMediaFile);
        }

        /// <summary>
        /// Returns a string describing the file's container, produced by the control.
        /// </summary>
        public virtual string GetMediaContainer(string strMediaFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMediaContainer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMediaContainer(strMediaFile);
        }

        /// <summary>
        /// Returns the control's int result. The wrapper does not keep a local list of clips, so
        /// any index returned here is meaningful only to the control.
        /// </summary>
        public virtual int AddVideoClip(int trackIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddVideoClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddVideoClip(trackIndex, fileName, clipStartTime, clipStopTime, mediaTime);
        }

        /// <summary>
        /// Like AddVideoClip, plus a float volume forwarded without clamping.
        /// </summary>
        public virtual int AddAudioClip(int trackIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddAudioClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddAudioClip(trackIndex, fileName, clipStartTime, clipStopTime, mediaTime, volume);
        }

        /// <summary>
        /// Takes a single uint colour. AddTextClip2 is the variant with three int colour parts.
        /// </summary>
        public virtual int AddTextClip(int trackIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTextClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTextClip(trackIndex, text, clipStartTime, clipStopTime, font, x, y, color);
        }

        /// <summary>
        /// Returns nothing. The wrapper checks neither index and gives no status back.
        /// </summary>
        public virtual void DeleteClip(int trackIndex, int clipIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteClip(trackIndex, clipIndex);
        }

        /// <summary>
        /// The ref parameters must be assigned before the call. The control may overwrite them with
        /// the clip's file and times.
        /// </summary>
        public virtual void GetVideoClip(int trackIndex, int clipIndex, ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVideoClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetVideoClip(trackIndex, clipIndex, ref fileName, ref clipStartTime, ref clipStopTime, ref mediaTime);
        }

        /// <summary>
        /// Same ref pattern as GetVideoClip, with volume added.
        /// </summary>
        public virtual void GetAudioClip(int trackIndex, int clipIndex, ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime, ref float volume)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAudioClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetAudioClip(trackIndex, clipIndex, ref fileName, ref clipStartTime, ref clipStopTime, ref mediaTime, ref volume);
        }

        /// <summary>
        /// Ref variant of GetTextClip2, with a single uint colour instead of three ints.
        /// </summary>
        public virtual void GetTextClip(int trackIndex, int clipIndex, ref string text, ref float clipStartTime, ref float clipStopTime, ref int font, ref int x, ref int y, ref uint color)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTextClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetTextClip(trackIndex, clipIndex, ref text, ref clipStartTime, ref clipStopTime, ref font, ref x, ref y, ref color);
        }

        /// <summary>
        /// Same argument set as ChangeTransition, minus the transition index, with the int result
        /// returned unchanged.
        /// </summary>
        public virtual int AddTransition(int trackIndex, string name, float startTime, float stopTime, string @params, int mediaTrackIndex, int reverseDirection)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTransition(trackIndex, name, startTime, stopTime, @params, mediaTrackIndex, reverseDirection);
        }

        /// <summary>
        /// Removes by track and transition index and returns no status.
        /// </summary>
        public virtual void DeleteTransition(int trackIndex, int transitionIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteTransition(trackIndex, transitionIndex);
        }

        /// <summary>
        /// The caller must initialise every ref argument, including both strings, before calling.
        /// </summary>
        public virtual void GetTransition(int trackIndex, int transitionIndex, ref string name, ref float startTime, ref float stopTime, ref string @params, ref int mediaTrackIndex, ref int reverseDirection)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetTransition(trackIndex, transitionIndex, ref name, ref startTime, ref stopTime, ref @params, ref mediaTrackIndex, ref reverseDirection);
        }

        /// <summary>
        /// Takes the effect name and parameter string as plain strings. Nothing here checks them
        /// against GetDESEffect.
        /// </summary>
        public virtual int AddEffect(int trackIndex, string name, float startTime, float stopTime, string @params)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddEffect(trackIndex, name, startTime, stopTime, @params);
        }

        /// <summary>
        /// Removes by track and effect index and returns nothing.
        /// </summary>
        public virtual void DeleteEffect(int trackIndex, int effectIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteEffect(trackIndex, effectIndex);
        }

        /// <summary>
        /// Ref-based getter mirroring ChangeEffect's arguments.
        /// </summary>
        public virtual void GetEffect(int trackIndex, int effectIndex, ref string name, ref float startTime, ref float stopTime, ref string @params)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetEffect(trackIndex, effectIndex, ref name, ref startTime, ref stopTime, ref @params);
        }

        /// <summary>
        /// Track count as an int. GetClipCount below returns its count the same way, while the
        /// transition and effect counts use ref parameters.
        /// </summary>
        public virtual int GetTrackCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTrackCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTrackCount();
        }

        public virtual int GetClipCount(int trackIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetClipCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClipCount(trackIndex);
        }

        /// <summary>
        /// The count comes back through ref, so the caller must initialise transitionCount before
        /// the call.
        /// </summary>
        public virtual void GetTransitionCount(int trackIndex, ref int transitionCount)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTransitionCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetTransitionCount(trackIndex, ref transitionCount);
        }

        /// <summary>
        /// Same ref pattern as GetTransitionCount.
        /// </summary>
        public virtual void GetEffectCount(int trackIndex, ref int effectCount)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEffectCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetEffectCount(trackIndex, ref effectCount);
        }

        /// <summary>
        /// The window handle is an int. A caller holding an IntPtr must convert it, and
        /// IntPtr.ToInt32 throws OverflowException for a 64-bit value outside the int range.
        /// </summary>
        public virtual void SetPreviewWnd(int hwnd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPreviewWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPreviewWnd(hwnd);
        }

        /// <summary>
        /// Play, Pause, Stop and Clear are plain void calls. Playback state is reported back
        /// through IsPlaying, IsPause and the playing events, not through return values.
        /// </summary>
        public virtual void Play()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Play();
        }

        public virtual void Pause()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pause();
        }

        public virtual void Stop()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Stop();
        }

        /// <summary>
        /// Returns nothing. The wrapper holds no timeline state of its own, so there is nothing to
        /// reset on this side.
        /// </summary>
        public virtual void Clear()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }

        /// <summary>
        /// Visibility is an int rather than a bool, so values other than 0 and 1 are also
        /// forwarded.
        /// </summary>
        public virtual void SetTrackVisible(int trackIndex, int visibility)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTrackVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTrackVisible(trackIndex, visibility);
        }

        /// <summary>
        /// Float scale forwarded with no bounds. GetScale reads the value back from the control.
        /// </summary>
        public virtual void SetScale(float scale)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetScale(scale);
        }

        public virtual float GetScale()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetScale();
        }

        /// <summary>
        /// Returns an int for use as a trackIndex argument. The track index getters that follow
        /// have the same shape and return whatever the control reports.
        /// </summary>
        public virtual int GetVideo1TrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVideo1TrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideo1TrackIndex();
        }

        public virtual int GetImageTrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageTrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageTrackIndex();
        }

        public virtual int GetTextTrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTextTrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTextTrackIndex();
        }

        public virtual int GetTransitionTrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTransitionTrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTransitionTrackIndex();
        }

        public virtual int GetEffectTrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEffectTrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEffectTrackIndex();
        }

        public virtual int GetAudio1TrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAudio1TrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAudio1TrackIndex();
        }

        public virtual int GetAudio2TrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAudio2TrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAudio2TrackIndex();
        }

        /// <summary>
        /// Like ChangeImageClip, this takes no mediaTime argument.
        /// </summary>
        public virtual int AddImageClip(int trackIndex, string fileName, float clipStartTime, float clipStopTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddImageClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddImageClip(trackIndex, fileName, clipStartTime, clipStopTime);
        }

        /// <summary>
        /// Ref-based getter; fileName and both times must be initialised before the call.
        /// </summary>
        public virtual void GetImageClip(int trackIndex, int clipIndex, ref string fileName, ref float clipStartTime, ref float clipStopTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetImageClip(trackIndex, clipIndex, ref fileName, ref clipStartTime, ref clipStopTime);
        }

        /// <summary>
        /// String lookup by index. AddTransition takes its name as a string too, and the wrapper
        /// does not link the two.
        /// </summary>
        public virtual string GetDESTransition(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDESTransition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDESTransition(index);
        }

        /// <summary>
        /// Index-based string lookup, paired in shape with GetDESTransition.
        /// </summary>
        public virtual string GetDESEffect(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDESEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDESEffect(index);
        }

        public virtual int GetVideo2TrackIndex()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVideo2TrackIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideo2TrackIndex();
        }

        /// <summary>
        /// Audio counterpart of GetVideoEncoder, with the same index-in and string-out shape.
        /// </summary>
        public virtual string GetAudioEncoder(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAudioEncoder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAudioEncoder(index);
        }

        /// <summary>
        /// Creates the multicaster around this control and registers it with the control's
        /// connection point for _ITimelineControlEvents. This reads ocx, so AttachInterfaces must
        /// already have set it. If the connection fails, the exception is caught and discarded,
        /// cookie stays null, and no control events reach subscribers through this sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this instance, giving it a path back to the internal
                // RaiseOnOn methods.
                this.eventMulticaster = new AxTimelineControlEventMulticaster(this);
                // The ConnectionPointCookie constructor makes the connection between source and
                // sink and throws if it cannot. That exception is absorbed by the empty catch
                // below.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TimelineAxLib._ITimelineControlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the sink so the control stops calling back into this instance. If cookie is
        /// null because CreateSink failed, the NullReferenceException is caught and the method has
        /// no effect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Casts the object returned by GetOcx to the typed interface. A failed cast throws
        /// InvalidCastException, which is caught and leaves ocx unchanged, null at first. A null
        /// result from GetOcx casts to null without throwing, with the same outcome: every
        /// forwarding member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (TimelineAxLib.ITimelineControl) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes the click subscribers in the order they were added, passing sender and e through
        /// unchanged. With no subscribers the field is null and nothing runs. If a handler throws,
        /// the later handlers are skipped and the exception propagates to the caller of this
        /// method.
        /// </summary>
        internal void RaiseOnOnClickClip(object sender, _ITimelineControlEvents_OnClickClipEvent e)
        {
            if (this._ITimelineControlEvents_OnClickClipEventHandler != null)
            {
                this._ITimelineControlEvents_OnClickClipEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. The null test makes the
        /// call do nothing when there are no subscribers.
        /// </summary>
        internal void RaiseOnOnUpdate(object sender, EventArgs e)
        {
            if (this._ITimelineControlEvents_OnUpdateEventHandler != null)
            {
                this._ITimelineControlEvents_OnUpdateEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Passes the dedicated playing argument type to each handler in subscription order.
        /// </summary>
        internal void RaiseOnOnPlaying(object sender, _ITimelineControlEvents_OnPlayingEvent e)
        {
            if (this._ITimelineControlEvents_OnPlayingEventHandler != null)
            {
                this._ITimelineControlEvents_OnPlayingEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Same null-test-then-invoke shape, carrying plain EventArgs.
        /// </summary>
        internal void RaiseOnOnPlayingCompleted(object sender, EventArgs e)
        {
            if (this._ITimelineControlEvents_OnPlayingCompletedEventHandler != null)
            {
                this._ITimelineControlEvents_OnPlayingCompletedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Delivers the conversion progress data to subscribers in the order they subscribed.
        /// </summary>
        internal void RaiseOnOnConvertProgress(object sender, _ITimelineControlEvents_OnConvertProgressEvent e)
        {
            if (this._ITimelineControlEvents_OnConvertProgressEventHandler != null)
            {
                this._ITimelineControlEvents_OnConvertProgressEventHandler(sender, e);
            }
        }

        /// <summary>
        /// The last of the six raise methods. It does nothing when OnConvertCompleted has no
        /// subscribers.
        /// </summary>
        internal void RaiseOnOnConvertCompleted(object sender, EventArgs e)
        {
            if (this._ITimelineControlEvents_OnConvertCompletedEventHandler != null)
            {
                this._ITimelineControlEvents_OnConvertCompletedEventHandler(sender, e);
            }
        }
    }
}
