/*
 * Builds the module's whole signal surface when the runtime initializes it: every digital, analog
 * and string input and output, five user parameters, the input handlers and the NVRAM link. Each
 * single signal is constructed with its join constant and stored in the list for its kind under
 * that same constant. Each array signal is filled in a loop that puts slot i+1 on join base+i.
 * Handlers are attached only after every signal and parameter exists, and the NVRAM attribute list
 * is filled and published only after that, so the three stages must run in this order. The five
 * ASCII buffers made first hold event-create text under the same 255-character cap as the matching
 * string inputs.
 */
#undef SIMPLSHARP_LEGACY_COMPILER_MODE
#define SIMPLSHARP_ATTR_COMPILER_MODE
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;

namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : SplusObject
    {
        /// <summary>
        /// Builds every signal, parameter and handler of the module in one pass. Each signal is
        /// created with its join number and registered in the list for its kind under that same
        /// number. Handlers are attached only after all signals exist, so no handler is wired to a
        /// signal that has not been built yet.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The resolver taken from this socket info is handed to the initial parameters before
            // any signal is built.
            SocketInfo __socketinfo = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo.ResolveHostName;
            // The NVRAM wrapper is created here but published to NVRAM only at the very end, after
            // its attribute list has been filled.
            _SplusNVRAM = new SplusNVRAM( this );
            
            // Working copies for event creation, each capped at 255 ASCII characters. This matches
            // the 255 limit of the event-create string inputs below, so a full-length input always
            // fits.
            GSCREATEEVENTTITLE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // The folder buffer has the same ASCII encoding and 255 cap as the title buffer above.
            // Like every signal below, each buffer receives this module as its final argument.
            GSCREATEEVENTFOLDER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // This buffer is kept apart from the connection USERNAME input. The event-create
            // credentials have their own buffers here and their own string inputs further down.
            GSCREATEEVENTUSERNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // This password buffer is likewise separate from the connection PASSWORD input and
            // from the RTSP and RTMP password inputs built later.
            GSCREATEEVENTPASSWORD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // The duration is held here as text. EVENT_CREATE_DURATION_MINUTES, built later among
            // the analog inputs, is a separate signal on its own join.
            GSCREATEEVENTDURATIONSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // Each single signal follows the same two-step pattern: construct it with its join
            // number, then add it to the list under that same number. The two numbers must stay
            // identical, or lookups by join will reach the wrong signal or none.
            ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE__DigitalInput__, this );
            // In this method, ENABLE and ENABLE_DEBUG are the only single inputs that get both a
            // push and a release handler in the wiring block at the end. Every other single
            // digital input gets a push handler at most.
            m_DigitalInputList.Add( ENABLE__DigitalInput__, ENABLE );
            
            // USE_HTTPS is wired on push only, so a release reaches no handler added by this
            // method.
            USE_HTTPS = new Crestron.Logos.SplusObjects.DigitalInput( USE_HTTPS__DigitalInput__, this );
            m_DigitalInputList.Add( USE_HTTPS__DigitalInput__, USE_HTTPS );
            
            // USE_HTTP is a separate join from USE_HTTPS, not derived from it. The feedback
            // outputs USE_HTTPS_FEEDBACK and USE_HTTP_FEEDBACK are likewise two separate joins.
            USE_HTTP = new Crestron.Logos.SplusObjects.DigitalInput( USE_HTTP__DigitalInput__, this );
            m_DigitalInputList.Add( USE_HTTP__DigitalInput__, USE_HTTP );
            
            // The toggle has its own join and its own push handler. The USEHTTPS_PARAM parameter
            // registered near the end is yet another separate value, held in the parameter list
            // rather than the digital input list.
            USE_HTTP_HTTPS_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( USE_HTTP_HTTPS_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( USE_HTTP_HTTPS_TOGGLE__DigitalInput__, USE_HTTP_HTTPS_TOGGLE );
            
            // ENABLE_DEBUG is the second single input with both edges wired. DEBUG_LEVEL is an
            // analog input with a change handler, and DEBUG_LEVEL_FEEDBACK and DEBUG_MESSAGE are
            // the outputs in the same group.
            ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
            
            // REBOOT, FACTORY_RESET and SHUTDOWN each get a push handler only, so each push runs
            // its handler once, however long the input is then held.
            REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
            m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
            
            // Each device action keeps its own join constant. If FACTORY_RESET shared a constant
            // with REBOOT, the list would hold two signals under one key, and a lookup by join
            // could not tell them apart.
            FACTORY_RESET = new Crestron.Logos.SplusObjects.DigitalInput( FACTORY_RESET__DigitalInput__, this );
            m_DigitalInputList.Add( FACTORY_RESET__DigitalInput__, FACTORY_RESET );
            
            // Unlike ENABLE, none of these three actions has a release handler, so no handler
            // attached in this method sees the input being released.
            SHUTDOWN = new Crestron.Logos.SplusObjects.DigitalInput( SHUTDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( SHUTDOWN__DigitalInput__, SHUTDOWN );
            
            // The eject input is the only external-disk control. EXTERNAL_DISK_CONNECTED_FEEDBACK,
            // EXTERNAL_DISK_STATE_FEEDBACK, EXTERNAL_DISK_STATE_STRING and the external disk-space
            // strings built later are all outputs.
            EXTERNAL_DISK_EJECT = new Crestron.Logos.SplusObjects.DigitalInput( EXTERNAL_DISK_EJECT__DigitalInput__, this );
            m_DigitalInputList.Add( EXTERNAL_DISK_EJECT__DigitalInput__, EXTERNAL_DISK_EJECT );
            
            // RESUME, END, PAUSE and EXTEND act on the current event, and START_UPCOMING_EVENT
            // acts on the next one. The CURRENT_EVENT_CAN and UPCOMING_EVENT_CANSTART outputs are
            // built later as plain outputs, and this method makes no tie between them and these
            // inputs.
            RESUME_CURRENT_EVENT = new Crestron.Logos.SplusObjects.DigitalInput( RESUME_CURRENT_EVENT__DigitalInput__, this );
            m_DigitalInputList.Add( RESUME_CURRENT_EVENT__DigitalInput__, RESUME_CURRENT_EVENT );
            
            // The creation order here differs from the wiring order at the end, where
            // START_UPCOMING_EVENT is wired before RESUME. The list keys decide which signal a
            // join reaches, not the order of creation.
            END_CURRENT_EVENT = new Crestron.Logos.SplusObjects.DigitalInput( END_CURRENT_EVENT__DigitalInput__, this );
            m_DigitalInputList.Add( END_CURRENT_EVENT__DigitalInput__, END_CURRENT_EVENT );
            
            // The name is spelled with three R's. The join constant and the push handler use the
            // same spelling, so all three must change together.
            PAUSE_CURRRENT_EVENT = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE_CURRRENT_EVENT__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE_CURRRENT_EVENT__DigitalInput__, PAUSE_CURRRENT_EVENT );
            
            // In the wiring block, the change handler for EVENT_EXTEND_DURATION_SECONDS is added
            // just before this input's push handler. The two are separate signals in separate join
            // spaces, one digital and one analog.
            EXTEND_CURRENT_EVENT = new Crestron.Logos.SplusObjects.DigitalInput( EXTEND_CURRENT_EVENT__DigitalInput__, this );
            m_DigitalInputList.Add( EXTEND_CURRENT_EVENT__DigitalInput__, EXTEND_CURRENT_EVENT );
            
            // Starting the upcoming event takes a single push input. The ten START_SCHEDULED_EVENT
            // slots built later form a separate array, and all ten share one handler.
            START_UPCOMING_EVENT = new Crestron.Logos.SplusObjects.DigitalInput( START_UPCOMING_EVENT__DigitalInput__, this );
            m_DigitalInputList.Add( START_UPCOMING_EVENT__DigitalInput__, START_UPCOMING_EVENT );
            
            // EVENT_CREATE is the trigger among the event-create signals. The title, folder,
            // username, password, duration and type inputs each get their own change handler, and
            // this input gets a push handler only.
            EVENT_CREATE = new Crestron.Logos.SplusObjects.DigitalInput( EVENT_CREATE__DigitalInput__, this );
            m_DigitalInputList.Add( EVENT_CREATE__DigitalInput__, EVENT_CREATE );
            
            // The five ADD_ inputs cover the same five stream kinds as the five SET_SETTINGS_
            // inputs below: RTSP, RTMP, RTP_UDP, MPEG_RTP and MPEG_UDP.
            ADD_RTSP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( ADD_RTSP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( ADD_RTSP_STREAM__DigitalInput__, ADD_RTSP_STREAM );
            
            // Each ADD_ input has its own push handler. These handlers are wired last in the
            // method, after the SET_SETTINGS_ handlers.
            ADD_RTMP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( ADD_RTMP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( ADD_RTMP_STREAM__DigitalInput__, ADD_RTMP_STREAM );
            
            // The RTP_UDP kind has two port inputs, RTP_UDP_VIDEO_PORT and RTP_UDP_AUDIO_PORT,
            // while each MPEG kind has one, so the number of address and port signals differs by
            // kind.
            ADD_RTP_UDP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( ADD_RTP_UDP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( ADD_RTP_UDP_STREAM__DigitalInput__, ADD_RTP_UDP_STREAM );
            
            // MPEG_RTP is grouped with MPEG_RTP_ADDRESS, MPEG_RTP_PORT and three MPEG_RTP_SAP_
            // string inputs.
            ADD_MPEG_RTP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( ADD_MPEG_RTP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( ADD_MPEG_RTP_STREAM__DigitalInput__, ADD_MPEG_RTP_STREAM );
            
            // MPEG_UDP mirrors MPEG_RTP signal for signal: one address, one port, and SAP IP,
            // channel and playgroup strings.
            ADD_MPEG_UDP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( ADD_MPEG_UDP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( ADD_MPEG_UDP_STREAM__DigitalInput__, ADD_MPEG_UDP_STREAM );
            
            // Each SET_SETTINGS_ input is created just before the option flag for its kind:
            // RTSP_SINGLETOUCH here, RTMP_SINGLETOUCH next, then a USESAP flag for RTP_UDP and for
            // each MPEG kind.
            SET_SETTINGS_RTSP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( SET_SETTINGS_RTSP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( SET_SETTINGS_RTSP_STREAM__DigitalInput__, SET_SETTINGS_RTSP_STREAM );
            
            // No handler is attached in this method to RTSP_SINGLETOUCH, RTMP_SINGLETOUCH or the
            // three USESAP inputs. Their levels can be read from the signals themselves.
            RTSP_SINGLETOUCH = new Crestron.Logos.SplusObjects.DigitalInput( RTSP_SINGLETOUCH__DigitalInput__, this );
            m_DigitalInputList.Add( RTSP_SINGLETOUCH__DigitalInput__, RTSP_SINGLETOUCH );
            
            // SET_SETTINGS_RTMP_STREAM is grouped with RTMP_URL, RTMP_STREAMNAME, RTMP_USERNAME
            // and RTMP_PASSWORD. None of those string inputs gets a change handler in this method.
            SET_SETTINGS_RTMP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( SET_SETTINGS_RTMP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( SET_SETTINGS_RTMP_STREAM__DigitalInput__, SET_SETTINGS_RTMP_STREAM );
            
            RTMP_SINGLETOUCH = new Crestron.Logos.SplusObjects.DigitalInput( RTMP_SINGLETOUCH__DigitalInput__, this );
            m_DigitalInputList.Add( RTMP_SINGLETOUCH__DigitalInput__, RTMP_SINGLETOUCH );
            
            // SET_SETTINGS_RTP_UDP_STREAM is grouped with RTP_UDP_ADDRESS and the two RTP_UDP port
            // inputs.
            SET_SETTINGS_RTP_UDP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( SET_SETTINGS_RTP_UDP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( SET_SETTINGS_RTP_UDP_STREAM__DigitalInput__, SET_SETTINGS_RTP_UDP_STREAM );
            
            // RTP_UDP_USESAP is a level input only. Unlike the MPEG kinds, RTP_UDP has no SAP IP,
            // channel or playgroup string inputs built in this method.
            RTP_UDP_USESAP = new Crestron.Logos.SplusObjects.DigitalInput( RTP_UDP_USESAP__DigitalInput__, this );
            m_DigitalInputList.Add( RTP_UDP_USESAP__DigitalInput__, RTP_UDP_USESAP );
            
            // SET_SETTINGS_MPEG_RTP_STREAM is grouped with the MPEG_RTP address, port and SAP
            // strings.
            SET_SETTINGS_MPEG_RTP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( SET_SETTINGS_MPEG_RTP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( SET_SETTINGS_MPEG_RTP_STREAM__DigitalInput__, SET_SETTINGS_MPEG_RTP_STREAM );
            
            // The SAP flag is digital here, while the three MPEG_RTP_SAP_ strings sit in the
            // analog/serial input space, so the flag and its strings never share a list.
            MPEG_RTP_USESAP = new Crestron.Logos.SplusObjects.DigitalInput( MPEG_RTP_USESAP__DigitalInput__, this );
            m_DigitalInputList.Add( MPEG_RTP_USESAP__DigitalInput__, MPEG_RTP_USESAP );
            
            // This is the last of the five set-settings inputs. Its push handler is wired just
            // before the ADD_ handlers at the end.
            SET_SETTINGS_MPEG_UDP_STREAM = new Crestron.Logos.SplusObjects.DigitalInput( SET_SETTINGS_MPEG_UDP_STREAM__DigitalInput__, this );
            m_DigitalInputList.Add( SET_SETTINGS_MPEG_UDP_STREAM__DigitalInput__, SET_SETTINGS_MPEG_UDP_STREAM );
            
            // MPEG_UDP_USESAP is the last single digital input created. Every digital input after
            // it belongs to an array.
            MPEG_UDP_USESAP = new Crestron.Logos.SplusObjects.DigitalInput( MPEG_UDP_USESAP__DigitalInput__, this );
            m_DigitalInputList.Add( MPEG_UDP_USESAP__DigitalInput__, MPEG_UDP_USESAP );
            
            // Array signals are 1-based. Slot i+1 gets join base+i, so with 8 slots the joins run
            // from base to base+7. The base is also passed as the second argument, which lets one
            // shared handler serve every slot. The next join constant must leave room for all 8,
            // or the keys will overlap.
            START_RECORDING_ON_RECORDER = new InOutArray<DigitalInput>( 8, this );
            // The loop index starts at 0 because it feeds the join offset. The array slot is
            // always i+1, so slot 0 is never filled.
            for( uint i = 0; i < 8; i++ )
            {
                // The second argument is the array's base join and is the same for all 8 slots;
                // only the first argument moves with i. For example, i = 2 builds slot [3] on
                // base+2.
                START_RECORDING_ON_RECORDER[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( START_RECORDING_ON_RECORDER__DigitalInput__ + i, START_RECORDING_ON_RECORDER__DigitalInput__, this );
                // The key is base+i, not the slot number, so slot [1] is stored under the base
                // itself and slot [8] under base+7.
                m_DigitalInputList.Add( START_RECORDING_ON_RECORDER__DigitalInput__ + i, START_RECORDING_ON_RECORDER[i+1] );
            }
            
            // Stop-recording has its own base. Its 8 joins and the 8 of the start block above must
            // be disjoint, because both blocks are keys in the same digital input list.
            STOP_RECORDING_ON_RECORDER = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // This has the same shape as the start loop: i = 0 builds slot [1] on the stop
                // base, and i = 7 builds slot [8] on base+7.
                STOP_RECORDING_ON_RECORDER[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( STOP_RECORDING_ON_RECORDER__DigitalInput__ + i, STOP_RECORDING_ON_RECORDER__DigitalInput__, this );
                m_DigitalInputList.Add( STOP_RECORDING_ON_RECORDER__DigitalInput__ + i, STOP_RECORDING_ON_RECORDER[i+1] );
            }
            
            // Toggle is a third 8-wide block, so start, stop and toggle for recorders take 24
            // digital input joins together.
            TOGGLE_RECORDING_ON_RECORDER = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // Each toggle slot receives the toggle base as its second argument. That base
                // differs from the start and stop bases, so a slot's base shows which of the three
                // blocks it belongs to.
                TOGGLE_RECORDING_ON_RECORDER[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TOGGLE_RECORDING_ON_RECORDER__DigitalInput__ + i, TOGGLE_RECORDING_ON_RECORDER__DigitalInput__, this );
                m_DigitalInputList.Add( TOGGLE_RECORDING_ON_RECORDER__DigitalInput__ + i, TOGGLE_RECORDING_ON_RECORDER[i+1] );
            }
            
            // The channel preview array is 8 wide, one slot per channel. It is one of the four
            // preview arrays whose slots all get both push and release handlers at the end.
            ENABLE_CHANNEL_PREVIEW_IMAGE = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // Each slot carries its own join plus the shared base. For example, i = 5 builds
                // slot [6] on base+5.
                ENABLE_CHANNEL_PREVIEW_IMAGE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_CHANNEL_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_CHANNEL_PREVIEW_IMAGE__DigitalInput__, this );
                m_DigitalInputList.Add( ENABLE_CHANNEL_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_CHANNEL_PREVIEW_IMAGE[i+1] );
            }
            
            // Recording per channel is a separate set of 8 from recording per recorder above. It
            // has its own bases and handlers, even though both sets are 8 wide.
            START_RECORDING_ON_CHANNEL = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                START_RECORDING_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( START_RECORDING_ON_CHANNEL__DigitalInput__ + i, START_RECORDING_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( START_RECORDING_ON_CHANNEL__DigitalInput__ + i, START_RECORDING_ON_CHANNEL[i+1] );
            }
            
            // Stop-on-channel mirrors stop-on-recorder. Its 8 joins must sit in a range that no
            // other digital input block uses.
            STOP_RECORDING_ON_CHANNEL = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                STOP_RECORDING_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( STOP_RECORDING_ON_CHANNEL__DigitalInput__ + i, STOP_RECORDING_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( STOP_RECORDING_ON_CHANNEL__DigitalInput__ + i, STOP_RECORDING_ON_CHANNEL[i+1] );
            }
            
            // Toggle-on-channel completes the second start/stop/toggle trio. The channel trio and
            // the recorder trio together take 48 digital input joins.
            TOGGLE_RECORDING_ON_CHANNEL = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                TOGGLE_RECORDING_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TOGGLE_RECORDING_ON_CHANNEL__DigitalInput__ + i, TOGGLE_RECORDING_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( TOGGLE_RECORDING_ON_CHANNEL__DigitalInput__ + i, TOGGLE_RECORDING_ON_CHANNEL[i+1] );
            }
            
            // The all-streams trio works per channel, 8 slots wide, while the single-stream trio
            // below works on 40 slots.
            START_ALL_STREAMS_ON_CHANNEL = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                START_ALL_STREAMS_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( START_ALL_STREAMS_ON_CHANNEL__DigitalInput__ + i, START_ALL_STREAMS_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( START_ALL_STREAMS_ON_CHANNEL__DigitalInput__ + i, START_ALL_STREAMS_ON_CHANNEL[i+1] );
            }
            
            // Stop-all-streams covers base to base+7. CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK, built
            // among the outputs, is also 8 wide.
            STOP_ALL_STREAMS_ON_CHANNEL = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                STOP_ALL_STREAMS_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( STOP_ALL_STREAMS_ON_CHANNEL__DigitalInput__ + i, STOP_ALL_STREAMS_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( STOP_ALL_STREAMS_ON_CHANNEL__DigitalInput__ + i, STOP_ALL_STREAMS_ON_CHANNEL[i+1] );
            }
            
            // Toggle-all-streams is the last 8-wide per-channel digital input block. The blocks
            // that follow are sized for streams, layouts, inputs, outputs or scheduled events.
            TOGGLE_ALL_STREAMS_ON_CHANNEL = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                TOGGLE_ALL_STREAMS_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TOGGLE_ALL_STREAMS_ON_CHANNEL__DigitalInput__ + i, TOGGLE_ALL_STREAMS_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( TOGGLE_ALL_STREAMS_ON_CHANNEL__DigitalInput__ + i, TOGGLE_ALL_STREAMS_ON_CHANNEL[i+1] );
            }
            
            // The 40 stream slots take joins from base to base+39. Start, stop and toggle each
            // keep their own 40-wide block.
            START_STREAM_ON_CHANNEL = new InOutArray<DigitalInput>( 40, this );
            // For i = 39 the slot is [40] on base+39. The loop bound and the array size must both
            // be 40, or slots are left unbuilt or are built past the array's size.
            for( uint i = 0; i < 40; i++ )
            {
                START_STREAM_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( START_STREAM_ON_CHANNEL__DigitalInput__ + i, START_STREAM_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( START_STREAM_ON_CHANNEL__DigitalInput__ + i, START_STREAM_ON_CHANNEL[i+1] );
            }
            
            // Stop-stream uses a fresh 40-wide block. Its base must be at least 40 away from the
            // start-stream base so the keys do not overlap.
            STOP_STREAM_ON_CHANNEL = new InOutArray<DigitalInput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                STOP_STREAM_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( STOP_STREAM_ON_CHANNEL__DigitalInput__ + i, STOP_STREAM_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( STOP_STREAM_ON_CHANNEL__DigitalInput__ + i, STOP_STREAM_ON_CHANNEL[i+1] );
            }
            
            // Toggle-stream is the third 40-wide block, so the single-stream trio takes 120
            // digital input joins.
            TOGGLE_STREAM_ON_CHANNEL = new InOutArray<DigitalInput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                TOGGLE_STREAM_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TOGGLE_STREAM_ON_CHANNEL__DigitalInput__ + i, TOGGLE_STREAM_ON_CHANNEL__DigitalInput__, this );
                m_DigitalInputList.Add( TOGGLE_STREAM_ON_CHANNEL__DigitalInput__ + i, TOGGLE_STREAM_ON_CHANNEL[i+1] );
            }
            
            // The 80 layout-preview slots take joins from base to base+79. This is the widest
            // input block, so the base of whatever follows must be at least 80 above it.
            ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE = new InOutArray<DigitalInput>( 80, this );
            // For i = 79 the slot is [80] on base+79. CHANNEL_LAYOUT_NAME and
            // CHANNEL_LAYOUT_PREVIEW_URL are the two 80-wide string output arrays that line up
            // with these slots.
            for( uint i = 0; i < 80; i++ )
            {
                ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE__DigitalInput__, this );
                m_DigitalInputList.Add( ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE[i+1] );
            }
            
            // There are 25 input-preview slots here, matching the 25-wide input status outputs
            // created further down.
            ENABLE_INPUT_PREVIEW_IMAGE = new InOutArray<DigitalInput>( 25, this );
            // For i = 24 the slot is [25] on base+24.
            for( uint i = 0; i < 25; i++ )
            {
                ENABLE_INPUT_PREVIEW_IMAGE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_INPUT_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_INPUT_PREVIEW_IMAGE__DigitalInput__, this );
                m_DigitalInputList.Add( ENABLE_INPUT_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_INPUT_PREVIEW_IMAGE[i+1] );
            }
            
            // There are 5 output-preview slots here, matching the 5-wide output status arrays
            // below.
            ENABLE_OUTPUT_PREVIEW_IMAGE = new InOutArray<DigitalInput>( 5, this );
            // There are five output-preview slots, on joins base to base+4.
            for( uint i = 0; i < 5; i++ )
            {
                ENABLE_OUTPUT_PREVIEW_IMAGE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_OUTPUT_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_OUTPUT_PREVIEW_IMAGE__DigitalInput__, this );
                m_DigitalInputList.Add( ENABLE_OUTPUT_PREVIEW_IMAGE__DigitalInput__ + i, ENABLE_OUTPUT_PREVIEW_IMAGE[i+1] );
            }
            
            // There are 10 scheduled-event start slots here, the same width as the scheduled-event
            // feedback arrays.
            START_SCHEDULED_EVENT = new InOutArray<DigitalInput>( 10, this );
            // For i = 9 the slot is [10] on base+9. This is the last digital input array, and its
            // handler is wired in a loop of its own in the wiring block.
            for( uint i = 0; i < 10; i++ )
            {
                START_SCHEDULED_EVENT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( START_SCHEDULED_EVENT__DigitalInput__ + i, START_SCHEDULED_EVENT__DigitalInput__, this );
                m_DigitalInputList.Add( START_SCHEDULED_EVENT__DigitalInput__ + i, START_SCHEDULED_EVENT[i+1] );
            }
            
            // Digital outputs are kept in their own list under their own constants. A digital
            // output constant equal to a digital input constant therefore does not collide in
            // either list.
            CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
            
            // USE_HTTPS_FEEDBACK and USE_HTTP_FEEDBACK are two separate joins, and nothing here
            // makes one the opposite of the other.
            USE_HTTPS_FEEDBACK = new Crestron.Logos.SplusObjects.DigitalOutput( USE_HTTPS_FEEDBACK__DigitalOutput__, this );
            m_DigitalOutputList.Add( USE_HTTPS_FEEDBACK__DigitalOutput__, USE_HTTPS_FEEDBACK );
            
            USE_HTTP_FEEDBACK = new Crestron.Logos.SplusObjects.DigitalOutput( USE_HTTP_FEEDBACK__DigitalOutput__, this );
            m_DigitalOutputList.Add( USE_HTTP_FEEDBACK__DigitalOutput__, USE_HTTP_FEEDBACK );
            
            // CPULOAD_HIGH_FEEDBACK sits in the digital output space, while the load itself is
            // reported as text on SYSTEM_CPULOAD in the string output space.
            CPULOAD_HIGH_FEEDBACK = new Crestron.Logos.SplusObjects.DigitalOutput( CPULOAD_HIGH_FEEDBACK__DigitalOutput__, this );
            m_DigitalOutputList.Add( CPULOAD_HIGH_FEEDBACK__DigitalOutput__, CPULOAD_HIGH_FEEDBACK );
            
            // EXTERNAL_DISK_CONNECTED_FEEDBACK is the digital counterpart of the analog
            // EXTERNAL_DISK_STATE_FEEDBACK and the string EXTERNAL_DISK_STATE_STRING.
            EXTERNAL_DISK_CONNECTED_FEEDBACK = new Crestron.Logos.SplusObjects.DigitalOutput( EXTERNAL_DISK_CONNECTED_FEEDBACK__DigitalOutput__, this );
            m_DigitalOutputList.Add( EXTERNAL_DISK_CONNECTED_FEEDBACK__DigitalOutput__, EXTERNAL_DISK_CONNECTED_FEEDBACK );
            
            // UPCOMING_EVENT_CANSTART is the only CAN flag for the upcoming event. The four CAN
            // flags after it all refer to the current event.
            UPCOMING_EVENT_CANSTART = new Crestron.Logos.SplusObjects.DigitalOutput( UPCOMING_EVENT_CANSTART__DigitalOutput__, this );
            m_DigitalOutputList.Add( UPCOMING_EVENT_CANSTART__DigitalOutput__, UPCOMING_EVENT_CANSTART );
            
            // The four CURRENT_EVENT_CAN outputs line up by name with END, PAUSE, EXTEND and
            // RESUME_CURRENT_EVENT, but each is a separate output join.
            CURRENT_EVENT_CANSTOP = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENT_EVENT_CANSTOP__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENT_EVENT_CANSTOP__DigitalOutput__, CURRENT_EVENT_CANSTOP );
            
            CURRENT_EVENT_CANPAUSE = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENT_EVENT_CANPAUSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENT_EVENT_CANPAUSE__DigitalOutput__, CURRENT_EVENT_CANPAUSE );
            
            CURRENT_EVENT_CANEXTEND = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENT_EVENT_CANEXTEND__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENT_EVENT_CANEXTEND__DigitalOutput__, CURRENT_EVENT_CANEXTEND );
            
            CURRENT_EVENT_CANRESUME = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENT_EVENT_CANRESUME__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENT_EVENT_CANRESUME__DigitalOutput__, CURRENT_EVENT_CANRESUME );
            
            // The two EVENT_CREATE pulses are separate joins, so success and error can be told
            // apart. The error text goes to EVENT_CREATE_ERRORMESSAGE in the string output space.
            EVENT_CREATE_SUCCESS_PULSE = new Crestron.Logos.SplusObjects.DigitalOutput( EVENT_CREATE_SUCCESS_PULSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( EVENT_CREATE_SUCCESS_PULSE__DigitalOutput__, EVENT_CREATE_SUCCESS_PULSE );
            
            EVENT_CREATE_ERROR_PULSE = new Crestron.Logos.SplusObjects.DigitalOutput( EVENT_CREATE_ERROR_PULSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( EVENT_CREATE_ERROR_PULSE__DigitalOutput__, EVENT_CREATE_ERROR_PULSE );
            
            // Preset recall has three pulse outputs (will-reboot, success and error) plus the
            // PRESET_RECALL_MESSAGE string. All four are separate joins.
            PRESET_RECALL_WILLREBOOT_PULSE = new Crestron.Logos.SplusObjects.DigitalOutput( PRESET_RECALL_WILLREBOOT_PULSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( PRESET_RECALL_WILLREBOOT_PULSE__DigitalOutput__, PRESET_RECALL_WILLREBOOT_PULSE );
            
            PRESET_RECALL_SUCCESS_PULSE = new Crestron.Logos.SplusObjects.DigitalOutput( PRESET_RECALL_SUCCESS_PULSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( PRESET_RECALL_SUCCESS_PULSE__DigitalOutput__, PRESET_RECALL_SUCCESS_PULSE );
            
            PRESET_RECALL_ERROR_PULSE = new Crestron.Logos.SplusObjects.DigitalOutput( PRESET_RECALL_ERROR_PULSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( PRESET_RECALL_ERROR_PULSE__DigitalOutput__, PRESET_RECALL_ERROR_PULSE );
            
            // ERROR_PULSE is the general error pulse, with ERROR_MESSAGE as its string partner.
            // STREAMMANAGEMENT_ERRORMESSAGE is a separate string with no pulse of its own in this
            // method.
            ERROR_PULSE = new Crestron.Logos.SplusObjects.DigitalOutput( ERROR_PULSE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ERROR_PULSE__DigitalOutput__, ERROR_PULSE );
            
            // Output arrays use the same slot and join mapping as input arrays, slot i+1 on join
            // base+i. Unlike inputs, they pass no base join as a second argument.
            INPUT_ISAUDIO = new InOutArray<DigitalOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                // For i = 0 the slot is [1] on the base join. Output slots take one constructor
                // argument fewer than input slots: the join alone.
                INPUT_ISAUDIO[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_ISAUDIO__DigitalOutput__ + i, this );
                // The key is base+i, the same number the output was built with. A lookup for slot
                // [25] therefore uses base+24.
                m_DigitalOutputList.Add( INPUT_ISAUDIO__DigitalOutput__ + i, INPUT_ISAUDIO[i+1] );
            }
            
            // INPUT_ISVIDEO is the second of three 25-wide input status arrays, and each of the
            // three needs its own 25-join block in the digital output space.
            INPUT_ISVIDEO = new InOutArray<DigitalOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_ISVIDEO[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_ISVIDEO__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( INPUT_ISVIDEO__DigitalOutput__ + i, INPUT_ISVIDEO[i+1] );
            }
            
            // INPUT_HASSIGNAL completes the three 25-wide arrays, 75 digital output joins in all.
            INPUT_HASSIGNAL = new InOutArray<DigitalOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_HASSIGNAL[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_HASSIGNAL__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( INPUT_HASSIGNAL__DigitalOutput__ + i, INPUT_HASSIGNAL[i+1] );
            }
            
            // The output status arrays are 5 wide, the same as the five output-preview enable
            // inputs.
            OUTPUT_HASSIGNAL = new InOutArray<DigitalOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_HASSIGNAL[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_HASSIGNAL__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( OUTPUT_HASSIGNAL__DigitalOutput__ + i, OUTPUT_HASSIGNAL[i+1] );
            }
            
            // OUTPUT_ISAUDIO follows OUTPUT_HASSIGNAL here, although ISAUDIO came first for
            // inputs. The creation order does not matter; only the joins must stay disjoint.
            OUTPUT_ISAUDIO = new InOutArray<DigitalOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_ISAUDIO[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ISAUDIO__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( OUTPUT_ISAUDIO__DigitalOutput__ + i, OUTPUT_ISAUDIO[i+1] );
            }
            
            OUTPUT_ISVIDEO = new InOutArray<DigitalOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_ISVIDEO[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ISVIDEO__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( OUTPUT_ISVIDEO__DigitalOutput__ + i, OUTPUT_ISVIDEO[i+1] );
            }
            
            // This per-channel feedback is 8 wide, the same width as the all-streams start, stop
            // and toggle inputs.
            CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK__DigitalOutput__ + i, CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK[i+1] );
            }
            
            // CHANNEL_IS_RECORDING_FEEDBACK has the width of the 8 per-channel recording inputs.
            // RECORDER_IS_RECORDING below has the width of the 8 per-recorder ones.
            CHANNEL_IS_RECORDING_FEEDBACK = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_IS_RECORDING_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( CHANNEL_IS_RECORDING_FEEDBACK__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( CHANNEL_IS_RECORDING_FEEDBACK__DigitalOutput__ + i, CHANNEL_IS_RECORDING_FEEDBACK[i+1] );
            }
            
            RECORDER_IS_RECORDING = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                RECORDER_IS_RECORDING[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDER_IS_RECORDING__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( RECORDER_IS_RECORDING__DigitalOutput__ + i, RECORDER_IS_RECORDING[i+1] );
            }
            
            // RECORDER_IS_MULTISOURCE is the last digital output array. Every signal after it uses
            // the analog/serial join spaces.
            RECORDER_IS_MULTISOURCE = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                RECORDER_IS_MULTISOURCE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( RECORDER_IS_MULTISOURCE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( RECORDER_IS_MULTISOURCE__DigitalOutput__ + i, RECORDER_IS_MULTISOURCE[i+1] );
            }
            
            // Analog inputs and string inputs both take their numbers from the analog/serial join
            // space. Their constants must therefore not collide with each other, even though they
            // are kept in separate lists.
            PORT = new Crestron.Logos.SplusObjects.AnalogInput( PORT__AnalogSerialInput__, this );
            // An analog value is 16 bits, 0 to 65535, so every port number fits. PORT_STRING,
            // PORT_PARAM, PORT_FEEDBACK and PORT_STRING_FEEDBACK are the other port signals, each
            // on its own join or parameter number.
            m_AnalogInputList.Add( PORT__AnalogSerialInput__, PORT );
            
            // DEBUG_LEVEL has a change handler, and DEBUG_LEVEL_FEEDBACK is its output partner.
            DEBUG_LEVEL = new Crestron.Logos.SplusObjects.AnalogInput( DEBUG_LEVEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DEBUG_LEVEL__AnalogSerialInput__, DEBUG_LEVEL );
            
            // PRESET_RECALL has a change handler. The ten PRESET_NAME and PRESET_DESCRIPTION slots
            // and PRESET_COUNT_FEEDBACK are the outputs in the same group.
            PRESET_RECALL = new Crestron.Logos.SplusObjects.AnalogInput( PRESET_RECALL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( PRESET_RECALL__AnalogSerialInput__, PRESET_RECALL );
            
            // No change handler is attached to EVENT_CREATE_DURATION_MINUTES in this method, while
            // the EVENT_CREATE_DURATION string input does get one.
            EVENT_CREATE_DURATION_MINUTES = new Crestron.Logos.SplusObjects.AnalogInput( EVENT_CREATE_DURATION_MINUTES__AnalogSerialInput__, this );
            m_AnalogInputList.Add( EVENT_CREATE_DURATION_MINUTES__AnalogSerialInput__, EVENT_CREATE_DURATION_MINUTES );
            
            // EVENT_EXTEND_DURATION_SECONDS is one of the analog inputs that get a change handler.
            // The others are DEBUG_LEVEL, PRESET_RECALL, PORT, EVENT_CREATE_TYPE and each
            // SELECT_LAYOUT_ON_CHANNEL slot.
            EVENT_EXTEND_DURATION_SECONDS = new Crestron.Logos.SplusObjects.AnalogInput( EVENT_EXTEND_DURATION_SECONDS__AnalogSerialInput__, this );
            m_AnalogInputList.Add( EVENT_EXTEND_DURATION_SECONDS__AnalogSerialInput__, EVENT_EXTEND_DURATION_SECONDS );
            
            // EVENT_CREATE_TYPE gets a change handler, as the event-create strings do, so every
            // event-create value except the minutes input has one.
            EVENT_CREATE_TYPE = new Crestron.Logos.SplusObjects.AnalogInput( EVENT_CREATE_TYPE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( EVENT_CREATE_TYPE__AnalogSerialInput__, EVENT_CREATE_TYPE );
            
            // STREAM_MANAGEMENT_SELECT_CHANNEL and STREAM_MANAGEMENT_SELECT_STREAM get no change
            // handler in this method. STREAMMANAGEMENT_ERRORMESSAGE is the string output in the
            // same group.
            STREAM_MANAGEMENT_SELECT_CHANNEL = new Crestron.Logos.SplusObjects.AnalogInput( STREAM_MANAGEMENT_SELECT_CHANNEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( STREAM_MANAGEMENT_SELECT_CHANNEL__AnalogSerialInput__, STREAM_MANAGEMENT_SELECT_CHANNEL );
            
            STREAM_MANAGEMENT_SELECT_STREAM = new Crestron.Logos.SplusObjects.AnalogInput( STREAM_MANAGEMENT_SELECT_STREAM__AnalogSerialInput__, this );
            m_AnalogInputList.Add( STREAM_MANAGEMENT_SELECT_STREAM__AnalogSerialInput__, STREAM_MANAGEMENT_SELECT_STREAM );
            
            // RTSP_TRANSPORT_TYPE, like the four port inputs after it, has no change handler
            // attached here.
            RTSP_TRANSPORT_TYPE = new Crestron.Logos.SplusObjects.AnalogInput( RTSP_TRANSPORT_TYPE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RTSP_TRANSPORT_TYPE__AnalogSerialInput__, RTSP_TRANSPORT_TYPE );
            
            RTP_UDP_VIDEO_PORT = new Crestron.Logos.SplusObjects.AnalogInput( RTP_UDP_VIDEO_PORT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RTP_UDP_VIDEO_PORT__AnalogSerialInput__, RTP_UDP_VIDEO_PORT );
            
            RTP_UDP_AUDIO_PORT = new Crestron.Logos.SplusObjects.AnalogInput( RTP_UDP_AUDIO_PORT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RTP_UDP_AUDIO_PORT__AnalogSerialInput__, RTP_UDP_AUDIO_PORT );
            
            MPEG_RTP_PORT = new Crestron.Logos.SplusObjects.AnalogInput( MPEG_RTP_PORT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MPEG_RTP_PORT__AnalogSerialInput__, MPEG_RTP_PORT );
            
            MPEG_UDP_PORT = new Crestron.Logos.SplusObjects.AnalogInput( MPEG_UDP_PORT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MPEG_UDP_PORT__AnalogSerialInput__, MPEG_UDP_PORT );
            
            // There is one layout selector per channel, 8 in all, on joins from base to base+7.
            SELECT_LAYOUT_ON_CHANNEL = new InOutArray<AnalogInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // Analog input slots, like digital input slots, receive the base join as a second
                // argument. For example, i = 7 builds slot [8] on base+7.
                SELECT_LAYOUT_ON_CHANNEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SELECT_LAYOUT_ON_CHANNEL__AnalogSerialInput__ + i, SELECT_LAYOUT_ON_CHANNEL__AnalogSerialInput__, this );
                // Each slot is stored in the analog input list under base+i.
                // CHANNEL_ACTIVE_LAYOUT_FEEDBACK and CHANNEL_ACTIVE_LAYOUT_NAME are the 8-wide
                // outputs in the same group.
                m_AnalogInputList.Add( SELECT_LAYOUT_ON_CHANNEL__AnalogSerialInput__ + i, SELECT_LAYOUT_ON_CHANNEL[i+1] );
            }
            
            // Analog and string outputs likewise share the analog/serial output join space.
            DEBUG_LEVEL_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( DEBUG_LEVEL_FEEDBACK__AnalogSerialOutput__, this );
            // Analog outputs have their own list and take their constants from the output side of
            // the join space, apart from the analog and string inputs.
            m_AnalogOutputList.Add( DEBUG_LEVEL_FEEDBACK__AnalogSerialOutput__, DEBUG_LEVEL_FEEDBACK );
            
            PORT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( PORT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PORT_FEEDBACK__AnalogSerialOutput__, PORT_FEEDBACK );
            
            // The internal disk has free, used and total percent outputs here, and free, used,
            // total and usage-percent strings later. The analog and string forms are separate
            // joins.
            INTERNAL_FREE_DISK_SPACE_PERCENT = new Crestron.Logos.SplusObjects.AnalogOutput( INTERNAL_FREE_DISK_SPACE_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( INTERNAL_FREE_DISK_SPACE_PERCENT__AnalogSerialOutput__, INTERNAL_FREE_DISK_SPACE_PERCENT );
            
            INTERNAL_USED_DISK_SPACE_PERCENT = new Crestron.Logos.SplusObjects.AnalogOutput( INTERNAL_USED_DISK_SPACE_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( INTERNAL_USED_DISK_SPACE_PERCENT__AnalogSerialOutput__, INTERNAL_USED_DISK_SPACE_PERCENT );
            
            INTERNAL_TOTAL_DISK_SPACE_PERCENT = new Crestron.Logos.SplusObjects.AnalogOutput( INTERNAL_TOTAL_DISK_SPACE_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( INTERNAL_TOTAL_DISK_SPACE_PERCENT__AnalogSerialOutput__, INTERNAL_TOTAL_DISK_SPACE_PERCENT );
            
            // The external disk repeats the same three percent outputs on its own joins.
            EXTERNAL_FREE_DISK_SPACE_PERCENT = new Crestron.Logos.SplusObjects.AnalogOutput( EXTERNAL_FREE_DISK_SPACE_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( EXTERNAL_FREE_DISK_SPACE_PERCENT__AnalogSerialOutput__, EXTERNAL_FREE_DISK_SPACE_PERCENT );
            
            EXTERNAL_USED_DISK_SPACE_PERCENT = new Crestron.Logos.SplusObjects.AnalogOutput( EXTERNAL_USED_DISK_SPACE_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( EXTERNAL_USED_DISK_SPACE_PERCENT__AnalogSerialOutput__, EXTERNAL_USED_DISK_SPACE_PERCENT );
            
            EXTERNAL_TOTAL_DISK_SPACE_PERCENT = new Crestron.Logos.SplusObjects.AnalogOutput( EXTERNAL_TOTAL_DISK_SPACE_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( EXTERNAL_TOTAL_DISK_SPACE_PERCENT__AnalogSerialOutput__, EXTERNAL_TOTAL_DISK_SPACE_PERCENT );
            
            // EXTERNAL_DISK_STATE_FEEDBACK carries the disk state as a number. The same state as
            // text goes to EXTERNAL_DISK_STATE_STRING.
            EXTERNAL_DISK_STATE_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( EXTERNAL_DISK_STATE_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( EXTERNAL_DISK_STATE_FEEDBACK__AnalogSerialOutput__, EXTERNAL_DISK_STATE_FEEDBACK );
            
            // These count outputs sit beside arrays whose widths are fixed here: 8 channels, 25
            // inputs, 5 outputs and 8 recorders. A count above those widths has no slot to go in.
            CHANNEL_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CHANNEL_COUNT_FEEDBACK__AnalogSerialOutput__, CHANNEL_COUNT_FEEDBACK );
            
            INPUT_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, INPUT_COUNT_FEEDBACK );
            
            OUTPUT_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTPUT_COUNT_FEEDBACK__AnalogSerialOutput__, OUTPUT_COUNT_FEEDBACK );
            
            RECORDER_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( RECORDER_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( RECORDER_COUNT_FEEDBACK__AnalogSerialOutput__, RECORDER_COUNT_FEEDBACK );
            
            // The past-event and scheduled-event counts sit beside the 10-wide event arrays, so at
            // most 10 events of each kind have slots.
            PAST_EVENT_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( PAST_EVENT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PAST_EVENT_COUNT_FEEDBACK__AnalogSerialOutput__, PAST_EVENT_COUNT_FEEDBACK );
            
            SCHEDULED_EVENT_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( SCHEDULED_EVENT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SCHEDULED_EVENT_COUNT_FEEDBACK__AnalogSerialOutput__, SCHEDULED_EVENT_COUNT_FEEDBACK );
            
            // CURRENT_EVENT_STATUS_FEEDBACK and UPCOMING_EVENT_STATUS_FEEDBACK carry status as
            // numbers. CURRENT_EVENT_STATUS and UPCOMING_EVENT_STATUS are their string
            // counterparts.
            CURRENT_EVENT_STATUS_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__, CURRENT_EVENT_STATUS_FEEDBACK );
            
            UPCOMING_EVENT_STATUS_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( UPCOMING_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( UPCOMING_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__, UPCOMING_EVENT_STATUS_FEEDBACK );
            
            // No string partner for EVENT_CMS_PROVIDER_FEEDBACK is built in this method.
            EVENT_CMS_PROVIDER_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( EVENT_CMS_PROVIDER_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( EVENT_CMS_PROVIDER_FEEDBACK__AnalogSerialOutput__, EVENT_CMS_PROVIDER_FEEDBACK );
            
            // PRESET_COUNT_FEEDBACK sits beside the 10-wide PRESET_NAME and PRESET_DESCRIPTION
            // arrays.
            PRESET_COUNT_FEEDBACK = new Crestron.Logos.SplusObjects.AnalogOutput( PRESET_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PRESET_COUNT_FEEDBACK__AnalogSerialOutput__, PRESET_COUNT_FEEDBACK );
            
            CHANNEL_STATE = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // Analog output slots take the join alone, like digital output slots. For example,
                // i = 3 builds slot [4] on base+3.
                CHANNEL_STATE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_STATE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_STATE__AnalogSerialOutput__ + i, CHANNEL_STATE[i+1] );
            }
            
            // CHANNEL_LAYOUT_COUNT is 8 wide, one count per channel, while the layout name and
            // preview URL arrays are 80 wide.
            CHANNEL_LAYOUT_COUNT = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_LAYOUT_COUNT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_LAYOUT_COUNT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_LAYOUT_COUNT__AnalogSerialOutput__ + i, CHANNEL_LAYOUT_COUNT[i+1] );
            }
            
            // CHANNEL_PUBLISHER_COUNT is 8 wide, one per channel. The publisher feedback arrays
            // below are 40 wide, like the single-stream inputs.
            CHANNEL_PUBLISHER_COUNT = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_PUBLISHER_COUNT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_PUBLISHER_COUNT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_PUBLISHER_COUNT__AnalogSerialOutput__ + i, CHANNEL_PUBLISHER_COUNT[i+1] );
            }
            
            // For i = 39, slot [40] lands on base+39. The type and state feedback arrays each need
            // their own 40-join block.
            CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK = new InOutArray<AnalogOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK__AnalogSerialOutput__ + i, CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK[i+1] );
            }
            
            // This numeric state has a string twin, CHANNEL_PUBLISHER_STREAMINGSTATE, built among
            // the string outputs. The two use separate joins in the output space.
            CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK = new InOutArray<AnalogOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK__AnalogSerialOutput__ + i, CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK[i+1] );
            }
            
            // There is one active-layout number per channel, 8 slots.
            CHANNEL_ACTIVE_LAYOUT_FEEDBACK = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_ACTIVE_LAYOUT_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_ACTIVE_LAYOUT_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_ACTIVE_LAYOUT_FEEDBACK__AnalogSerialOutput__ + i, CHANNEL_ACTIVE_LAYOUT_FEEDBACK[i+1] );
            }
            
            // The left and right channel levels are separate 8-wide arrays, each with its own join
            // block.
            CHANNEL_AUDIOLEVEL_LEFT = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_AUDIOLEVEL_LEFT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, CHANNEL_AUDIOLEVEL_LEFT[i+1] );
            }
            
            CHANNEL_AUDIOLEVEL_RIGHT = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_AUDIOLEVEL_RIGHT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, CHANNEL_AUDIOLEVEL_RIGHT[i+1] );
            }
            
            // CHANNEL_RECORDER_STATE_FEEDBACK is the numeric form, and CHANNEL_RECORDER_STATE is
            // the text form.
            CHANNEL_RECORDER_STATE_FEEDBACK = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_RECORDER_STATE_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( CHANNEL_RECORDER_STATE_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( CHANNEL_RECORDER_STATE_FEEDBACK__AnalogSerialOutput__ + i, CHANNEL_RECORDER_STATE_FEEDBACK[i+1] );
            }
            
            // The input type is kept as a number here and as text in INPUT_TYPE_STRING.
            INPUT_TYPE = new InOutArray<AnalogOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_TYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( INPUT_TYPE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( INPUT_TYPE__AnalogSerialOutput__ + i, INPUT_TYPE[i+1] );
            }
            
            // Input audio levels, left and right, have 25 slots each, one per input slot.
            INPUT_AUDIOLEVEL_LEFT = new InOutArray<AnalogOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_AUDIOLEVEL_LEFT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, INPUT_AUDIOLEVEL_LEFT[i+1] );
            }
            
            INPUT_AUDIOLEVEL_RIGHT = new InOutArray<AnalogOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_AUDIOLEVEL_RIGHT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, INPUT_AUDIOLEVEL_RIGHT[i+1] );
            }
            
            // OUTPUT_TYPE and OUTPUT_SOURCE are 5 wide. Their text forms are OUTPUT_TYPE_STRING
            // and OUTPUT_SOURCE_STRING.
            OUTPUT_TYPE = new InOutArray<AnalogOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_TYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_TYPE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( OUTPUT_TYPE__AnalogSerialOutput__ + i, OUTPUT_TYPE[i+1] );
            }
            
            OUTPUT_SOURCE = new InOutArray<AnalogOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_SOURCE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_SOURCE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( OUTPUT_SOURCE__AnalogSerialOutput__ + i, OUTPUT_SOURCE[i+1] );
            }
            
            // RECORDER_STATE_FEEDBACK is per recorder, 8 wide, and is distinct from
            // CHANNEL_RECORDER_STATE_FEEDBACK, which is per channel.
            RECORDER_STATE_FEEDBACK = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                RECORDER_STATE_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RECORDER_STATE_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( RECORDER_STATE_FEEDBACK__AnalogSerialOutput__ + i, RECORDER_STATE_FEEDBACK[i+1] );
            }
            
            // Past-event status is 10 wide, one slot per past event.
            PAST_EVENT_STATUS_FEEDBACK = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PAST_EVENT_STATUS_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PAST_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PAST_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ + i, PAST_EVENT_STATUS_FEEDBACK[i+1] );
            }
            
            // Scheduled-event status is 10 wide, like START_SCHEDULED_EVENT, so the slot numbers
            // of the two arrays line up.
            SCHEDULED_EVENT_STATUS_FEEDBACK = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SCHEDULED_EVENT_STATUS_FEEDBACK[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCHEDULED_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( SCHEDULED_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ + i, SCHEDULED_EVENT_STATUS_FEEDBACK[i+1] );
            }
            
            // String inputs carry an explicit maximum length. Longer incoming text is bounded by
            // this limit.
            DEVICE_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( DEVICE_ADDRESS__AnalogSerialInput__, 255, this );
            // The first argument places DEVICE_ADDRESS in the analog/serial input space, and the
            // second caps it at 255 characters.
            m_StringInputList.Add( DEVICE_ADDRESS__AnalogSerialInput__, DEVICE_ADDRESS );
            
            // The port string is capped at 5 characters. That is enough for the largest port
            // number, 65535, which has 5 digits.
            PORT_STRING = new Crestron.Logos.SplusObjects.StringInput( PORT_STRING__AnalogSerialInput__, 5, this );
            // PORT_STRING has a change handler, and so does the analog PORT, so a port can come in
            // on either signal.
            m_StringInputList.Add( PORT_STRING__AnalogSerialInput__, PORT_STRING );
            
            // Credentials, addresses, URLs and event fields are all capped at 255 characters.
            USERNAME = new Crestron.Logos.SplusObjects.StringInput( USERNAME__AnalogSerialInput__, 255, this );
            // USERNAME and PASSWORD get change handlers. Each has a string output partner,
            // USERNAME_FEEDBACK and PASSWORD_FEEDBACK.
            m_StringInputList.Add( USERNAME__AnalogSerialInput__, USERNAME );
            
            PASSWORD = new Crestron.Logos.SplusObjects.StringInput( PASSWORD__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( PASSWORD__AnalogSerialInput__, PASSWORD );
            
            // RECORDING_PREFIX is the last connection-group string input with a change handler.
            RECORDING_PREFIX = new Crestron.Logos.SplusObjects.StringInput( RECORDING_PREFIX__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RECORDING_PREFIX__AnalogSerialInput__, RECORDING_PREFIX );
            
            // The five event-create strings here pair with the five 255-character buffers at the
            // top: title, folder, username, password and duration.
            EVENT_CREATE_TITLE = new Crestron.Logos.SplusObjects.StringInput( EVENT_CREATE_TITLE__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( EVENT_CREATE_TITLE__AnalogSerialInput__, EVENT_CREATE_TITLE );
            
            EVENT_CREATE_FOLDER = new Crestron.Logos.SplusObjects.StringInput( EVENT_CREATE_FOLDER__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( EVENT_CREATE_FOLDER__AnalogSerialInput__, EVENT_CREATE_FOLDER );
            
            EVENT_CREATE_USERNAME = new Crestron.Logos.SplusObjects.StringInput( EVENT_CREATE_USERNAME__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( EVENT_CREATE_USERNAME__AnalogSerialInput__, EVENT_CREATE_USERNAME );
            
            EVENT_CREATE_PASSWORD = new Crestron.Logos.SplusObjects.StringInput( EVENT_CREATE_PASSWORD__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( EVENT_CREATE_PASSWORD__AnalogSerialInput__, EVENT_CREATE_PASSWORD );
            
            EVENT_CREATE_DURATION = new Crestron.Logos.SplusObjects.StringInput( EVENT_CREATE_DURATION__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( EVENT_CREATE_DURATION__AnalogSerialInput__, EVENT_CREATE_DURATION );
            
            // No string input from RTSP_URL down to MPEG_UDP_SAP_PLAYGROUP gets a change handler
            // in this method.
            RTSP_URL = new Crestron.Logos.SplusObjects.StringInput( RTSP_URL__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTSP_URL__AnalogSerialInput__, RTSP_URL );
            
            RTSP_USERNAME = new Crestron.Logos.SplusObjects.StringInput( RTSP_USERNAME__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTSP_USERNAME__AnalogSerialInput__, RTSP_USERNAME );
            
            RTSP_PASSWORD = new Crestron.Logos.SplusObjects.StringInput( RTSP_PASSWORD__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTSP_PASSWORD__AnalogSerialInput__, RTSP_PASSWORD );
            
            RTMP_URL = new Crestron.Logos.SplusObjects.StringInput( RTMP_URL__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTMP_URL__AnalogSerialInput__, RTMP_URL );
            
            RTMP_STREAMNAME = new Crestron.Logos.SplusObjects.StringInput( RTMP_STREAMNAME__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTMP_STREAMNAME__AnalogSerialInput__, RTMP_STREAMNAME );
            
            RTMP_USERNAME = new Crestron.Logos.SplusObjects.StringInput( RTMP_USERNAME__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTMP_USERNAME__AnalogSerialInput__, RTMP_USERNAME );
            
            RTMP_PASSWORD = new Crestron.Logos.SplusObjects.StringInput( RTMP_PASSWORD__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTMP_PASSWORD__AnalogSerialInput__, RTMP_PASSWORD );
            
            RTP_UDP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( RTP_UDP_ADDRESS__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RTP_UDP_ADDRESS__AnalogSerialInput__, RTP_UDP_ADDRESS );
            
            MPEG_RTP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( MPEG_RTP_ADDRESS__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_RTP_ADDRESS__AnalogSerialInput__, MPEG_RTP_ADDRESS );
            
            // Each MPEG kind has three SAP strings (IP, channel and playgroup), all capped at 255
            // like the rest.
            MPEG_RTP_SAP_IP = new Crestron.Logos.SplusObjects.StringInput( MPEG_RTP_SAP_IP__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_RTP_SAP_IP__AnalogSerialInput__, MPEG_RTP_SAP_IP );
            
            MPEG_RTP_SAP_CHANNEL = new Crestron.Logos.SplusObjects.StringInput( MPEG_RTP_SAP_CHANNEL__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_RTP_SAP_CHANNEL__AnalogSerialInput__, MPEG_RTP_SAP_CHANNEL );
            
            MPEG_RTP_SAP_PLAYGROUP = new Crestron.Logos.SplusObjects.StringInput( MPEG_RTP_SAP_PLAYGROUP__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_RTP_SAP_PLAYGROUP__AnalogSerialInput__, MPEG_RTP_SAP_PLAYGROUP );
            
            MPEG_UDP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( MPEG_UDP_ADDRESS__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_UDP_ADDRESS__AnalogSerialInput__, MPEG_UDP_ADDRESS );
            
            MPEG_UDP_SAP_IP = new Crestron.Logos.SplusObjects.StringInput( MPEG_UDP_SAP_IP__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_UDP_SAP_IP__AnalogSerialInput__, MPEG_UDP_SAP_IP );
            
            MPEG_UDP_SAP_CHANNEL = new Crestron.Logos.SplusObjects.StringInput( MPEG_UDP_SAP_CHANNEL__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_UDP_SAP_CHANNEL__AnalogSerialInput__, MPEG_UDP_SAP_CHANNEL );
            
            MPEG_UDP_SAP_PLAYGROUP = new Crestron.Logos.SplusObjects.StringInput( MPEG_UDP_SAP_PLAYGROUP__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( MPEG_UDP_SAP_PLAYGROUP__AnalogSerialInput__, MPEG_UDP_SAP_PLAYGROUP );
            
            // String outputs take no length argument here, unlike string inputs.
            DEBUG_MESSAGE = new Crestron.Logos.SplusObjects.StringOutput( DEBUG_MESSAGE__AnalogSerialOutput__, this );
            // DEBUG_MESSAGE is the first string output. It sits in the analog/serial output space
            // shared with the analog outputs above.
            m_StringOutputList.Add( DEBUG_MESSAGE__AnalogSerialOutput__, DEBUG_MESSAGE );
            
            // The device identity strings follow: name, user-provided description and location,
            // serial number, and the firmware and product fields.
            DEVICE_NAME = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_NAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEVICE_NAME__AnalogSerialOutput__, DEVICE_NAME );
            
            DEVICE_USERPROVIDEDDESCRIPTION = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_USERPROVIDEDDESCRIPTION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEVICE_USERPROVIDEDDESCRIPTION__AnalogSerialOutput__, DEVICE_USERPROVIDEDDESCRIPTION );
            
            DEVICE_USERPROVIDEDLOCATION = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_USERPROVIDEDLOCATION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEVICE_USERPROVIDEDLOCATION__AnalogSerialOutput__, DEVICE_USERPROVIDEDLOCATION );
            
            SERIAL_NUMBER = new Crestron.Logos.SplusObjects.StringOutput( SERIAL_NUMBER__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SERIAL_NUMBER__AnalogSerialOutput__, SERIAL_NUMBER );
            
            // Firmware is reported three ways (version, revision and full string), each on its own
            // join.
            FIRMWARE_VERSION = new Crestron.Logos.SplusObjects.StringOutput( FIRMWARE_VERSION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FIRMWARE_VERSION__AnalogSerialOutput__, FIRMWARE_VERSION );
            
            FIRMWARE_REVISION = new Crestron.Logos.SplusObjects.StringOutput( FIRMWARE_REVISION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FIRMWARE_REVISION__AnalogSerialOutput__, FIRMWARE_REVISION );
            
            FIRMWARE_FULLSTRING = new Crestron.Logos.SplusObjects.StringOutput( FIRMWARE_FULLSTRING__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FIRMWARE_FULLSTRING__AnalogSerialOutput__, FIRMWARE_FULLSTRING );
            
            PRODUCT_ID = new Crestron.Logos.SplusObjects.StringOutput( PRODUCT_ID__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PRODUCT_ID__AnalogSerialOutput__, PRODUCT_ID );
            
            PRODUCT_NAME = new Crestron.Logos.SplusObjects.StringOutput( PRODUCT_NAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PRODUCT_NAME__AnalogSerialOutput__, PRODUCT_NAME );
            
            // REPORTED_IPADDRESS is an output distinct from the DEVICE_ADDRESS input. The network
            // block runs on through NETMASK, GATEWAY, DNS and MAC_ADDRESSS.
            REPORTED_IPADDRESS = new Crestron.Logos.SplusObjects.StringOutput( REPORTED_IPADDRESS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( REPORTED_IPADDRESS__AnalogSerialOutput__, REPORTED_IPADDRESS );
            
            NETMASK = new Crestron.Logos.SplusObjects.StringOutput( NETMASK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NETMASK__AnalogSerialOutput__, NETMASK );
            
            GATEWAY = new Crestron.Logos.SplusObjects.StringOutput( GATEWAY__AnalogSerialOutput__, this );
            m_StringOutputList.Add( GATEWAY__AnalogSerialOutput__, GATEWAY );
            
            DNS = new Crestron.Logos.SplusObjects.StringOutput( DNS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DNS__AnalogSerialOutput__, DNS );
            
            MAC_ADDRESSS = new Crestron.Logos.SplusObjects.StringOutput( MAC_ADDRESSS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MAC_ADDRESSS__AnalogSerialOutput__, MAC_ADDRESSS );
            
            // CONNECTION_STATUS is text, while CONNECTED is the digital flag for the same group.
            CONNECTION_STATUS = new Crestron.Logos.SplusObjects.StringOutput( CONNECTION_STATUS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONNECTION_STATUS__AnalogSerialOutput__, CONNECTION_STATUS );
            
            // The feedback strings here echo the connection inputs: the port string, device
            // address, username and password each have one.
            PORT_STRING_FEEDBACK = new Crestron.Logos.SplusObjects.StringOutput( PORT_STRING_FEEDBACK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PORT_STRING_FEEDBACK__AnalogSerialOutput__, PORT_STRING_FEEDBACK );
            
            DEVICE_ADDRESS_FEEDBACK = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_ADDRESS_FEEDBACK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEVICE_ADDRESS_FEEDBACK__AnalogSerialOutput__, DEVICE_ADDRESS_FEEDBACK );
            
            USERNAME_FEEDBACK = new Crestron.Logos.SplusObjects.StringOutput( USERNAME_FEEDBACK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( USERNAME_FEEDBACK__AnalogSerialOutput__, USERNAME_FEEDBACK );
            
            PASSWORD_FEEDBACK = new Crestron.Logos.SplusObjects.StringOutput( PASSWORD_FEEDBACK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PASSWORD_FEEDBACK__AnalogSerialOutput__, PASSWORD_FEEDBACK );
            
            // The system strings are uptime, CPU load, CPU temperature and its threshold.
            SYSTEM_UPTIME = new Crestron.Logos.SplusObjects.StringOutput( SYSTEM_UPTIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SYSTEM_UPTIME__AnalogSerialOutput__, SYSTEM_UPTIME );
            
            SYSTEM_CPULOAD = new Crestron.Logos.SplusObjects.StringOutput( SYSTEM_CPULOAD__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SYSTEM_CPULOAD__AnalogSerialOutput__, SYSTEM_CPULOAD );
            
            SYSTEM_CPUTEMP = new Crestron.Logos.SplusObjects.StringOutput( SYSTEM_CPUTEMP__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SYSTEM_CPUTEMP__AnalogSerialOutput__, SYSTEM_CPUTEMP );
            
            SYSTEM_CPUTEMP_THRESHOLD = new Crestron.Logos.SplusObjects.StringOutput( SYSTEM_CPUTEMP_THRESHOLD__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SYSTEM_CPUTEMP_THRESHOLD__AnalogSerialOutput__, SYSTEM_CPUTEMP_THRESHOLD );
            
            // The disk text outputs give free, used and total space plus a usage percent, for the
            // internal disk and then the external one.
            INTERNAL_FREE_DISK_SPACE = new Crestron.Logos.SplusObjects.StringOutput( INTERNAL_FREE_DISK_SPACE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( INTERNAL_FREE_DISK_SPACE__AnalogSerialOutput__, INTERNAL_FREE_DISK_SPACE );
            
            INTERNAL_USED_DISK_SPACE = new Crestron.Logos.SplusObjects.StringOutput( INTERNAL_USED_DISK_SPACE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( INTERNAL_USED_DISK_SPACE__AnalogSerialOutput__, INTERNAL_USED_DISK_SPACE );
            
            INTERNAL_TOTAL_DISK_SPACE = new Crestron.Logos.SplusObjects.StringOutput( INTERNAL_TOTAL_DISK_SPACE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( INTERNAL_TOTAL_DISK_SPACE__AnalogSerialOutput__, INTERNAL_TOTAL_DISK_SPACE );
            
            INTERNAL_DISK_USAGE_PERCENT = new Crestron.Logos.SplusObjects.StringOutput( INTERNAL_DISK_USAGE_PERCENT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( INTERNAL_DISK_USAGE_PERCENT__AnalogSerialOutput__, INTERNAL_DISK_USAGE_PERCENT );
            
            EXTERNAL_FREE_DISK_SPACE = new Crestron.Logos.SplusObjects.StringOutput( EXTERNAL_FREE_DISK_SPACE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EXTERNAL_FREE_DISK_SPACE__AnalogSerialOutput__, EXTERNAL_FREE_DISK_SPACE );
            
            EXTERNAL_USED_DISK_SPACE = new Crestron.Logos.SplusObjects.StringOutput( EXTERNAL_USED_DISK_SPACE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EXTERNAL_USED_DISK_SPACE__AnalogSerialOutput__, EXTERNAL_USED_DISK_SPACE );
            
            EXTERNAL_TOTAL_DISK_SPACE = new Crestron.Logos.SplusObjects.StringOutput( EXTERNAL_TOTAL_DISK_SPACE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EXTERNAL_TOTAL_DISK_SPACE__AnalogSerialOutput__, EXTERNAL_TOTAL_DISK_SPACE );
            
            EXTERNAL_DISK_USAGE_PERCENT = new Crestron.Logos.SplusObjects.StringOutput( EXTERNAL_DISK_USAGE_PERCENT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EXTERNAL_DISK_USAGE_PERCENT__AnalogSerialOutput__, EXTERNAL_DISK_USAGE_PERCENT );
            
            EXTERNAL_DISK_STATE_STRING = new Crestron.Logos.SplusObjects.StringOutput( EXTERNAL_DISK_STATE_STRING__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EXTERNAL_DISK_STATE_STRING__AnalogSerialOutput__, EXTERNAL_DISK_STATE_STRING );
            
            // The upcoming and current events each have title, time, start, end, status and tag
            // strings. The time field counts until start for the upcoming event and until end for
            // the current one.
            UPCOMING_EVENT_TITLE = new Crestron.Logos.SplusObjects.StringOutput( UPCOMING_EVENT_TITLE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPCOMING_EVENT_TITLE__AnalogSerialOutput__, UPCOMING_EVENT_TITLE );
            
            UPCOMING_EVENT_TIMEUNTILEVENTSTARTS = new Crestron.Logos.SplusObjects.StringOutput( UPCOMING_EVENT_TIMEUNTILEVENTSTARTS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPCOMING_EVENT_TIMEUNTILEVENTSTARTS__AnalogSerialOutput__, UPCOMING_EVENT_TIMEUNTILEVENTSTARTS );
            
            UPCOMING_EVENT_STARTTIME = new Crestron.Logos.SplusObjects.StringOutput( UPCOMING_EVENT_STARTTIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPCOMING_EVENT_STARTTIME__AnalogSerialOutput__, UPCOMING_EVENT_STARTTIME );
            
            UPCOMING_EVENT_ENDTIME = new Crestron.Logos.SplusObjects.StringOutput( UPCOMING_EVENT_ENDTIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPCOMING_EVENT_ENDTIME__AnalogSerialOutput__, UPCOMING_EVENT_ENDTIME );
            
            UPCOMING_EVENT_STATUS = new Crestron.Logos.SplusObjects.StringOutput( UPCOMING_EVENT_STATUS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPCOMING_EVENT_STATUS__AnalogSerialOutput__, UPCOMING_EVENT_STATUS );
            
            UPCOMING_EVENT_TAGS = new Crestron.Logos.SplusObjects.StringOutput( UPCOMING_EVENT_TAGS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPCOMING_EVENT_TAGS__AnalogSerialOutput__, UPCOMING_EVENT_TAGS );
            
            CURRENT_EVENT_TITLE = new Crestron.Logos.SplusObjects.StringOutput( CURRENT_EVENT_TITLE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_EVENT_TITLE__AnalogSerialOutput__, CURRENT_EVENT_TITLE );
            
            CURRENT_EVENT_TIMEUNTILEVENTENDS = new Crestron.Logos.SplusObjects.StringOutput( CURRENT_EVENT_TIMEUNTILEVENTENDS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_EVENT_TIMEUNTILEVENTENDS__AnalogSerialOutput__, CURRENT_EVENT_TIMEUNTILEVENTENDS );
            
            CURRENT_EVENT_STARTTIME = new Crestron.Logos.SplusObjects.StringOutput( CURRENT_EVENT_STARTTIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_EVENT_STARTTIME__AnalogSerialOutput__, CURRENT_EVENT_STARTTIME );
            
            CURRENT_EVENT_ENDTIME = new Crestron.Logos.SplusObjects.StringOutput( CURRENT_EVENT_ENDTIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_EVENT_ENDTIME__AnalogSerialOutput__, CURRENT_EVENT_ENDTIME );
            
            CURRENT_EVENT_STATUS = new Crestron.Logos.SplusObjects.StringOutput( CURRENT_EVENT_STATUS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_EVENT_STATUS__AnalogSerialOutput__, CURRENT_EVENT_STATUS );
            
            CURRENT_EVENT_TAGS = new Crestron.Logos.SplusObjects.StringOutput( CURRENT_EVENT_TAGS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_EVENT_TAGS__AnalogSerialOutput__, CURRENT_EVENT_TAGS );
            
            // The error and message strings close the block of single string outputs.
            EVENT_CREATE_ERRORMESSAGE = new Crestron.Logos.SplusObjects.StringOutput( EVENT_CREATE_ERRORMESSAGE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EVENT_CREATE_ERRORMESSAGE__AnalogSerialOutput__, EVENT_CREATE_ERRORMESSAGE );
            
            PRESET_RECALL_MESSAGE = new Crestron.Logos.SplusObjects.StringOutput( PRESET_RECALL_MESSAGE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PRESET_RECALL_MESSAGE__AnalogSerialOutput__, PRESET_RECALL_MESSAGE );
            
            ERROR_MESSAGE = new Crestron.Logos.SplusObjects.StringOutput( ERROR_MESSAGE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ERROR_MESSAGE__AnalogSerialOutput__, ERROR_MESSAGE );
            
            STREAMMANAGEMENT_ERRORMESSAGE = new Crestron.Logos.SplusObjects.StringOutput( STREAMMANAGEMENT_ERRORMESSAGE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( STREAMMANAGEMENT_ERRORMESSAGE__AnalogSerialOutput__, STREAMMANAGEMENT_ERRORMESSAGE );
            
            // There is one name per channel, 8 slots on joins from base to base+7.
            CHANNEL_NAME = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // String output slots take the join alone. For example, i = 7 builds slot [8] on
                // base+7.
                CHANNEL_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_NAME__AnalogSerialOutput__ + i, CHANNEL_NAME[i+1] );
            }
            
            CHANNEL_PREVIEW_URL = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // The per-channel preview URLs have 8 slots, the same width as the
                // ENABLE_CHANNEL_PREVIEW_IMAGE inputs.
                CHANNEL_PREVIEW_URL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_PREVIEW_URL__AnalogSerialOutput__ + i, CHANNEL_PREVIEW_URL[i+1] );
            }
            
            // There are 80 layout names and preview URLs, the same width as the 80 layout-preview
            // enable inputs. Keep the two sizes equal so each enable slot has a matching output
            // slot.
            CHANNEL_LAYOUT_PREVIEW_URL = new InOutArray<StringOutput>( 80, this );
            for( uint i = 0; i < 80; i++ )
            {
                // For i = 79, slot [80] is on base+79.
                CHANNEL_LAYOUT_PREVIEW_URL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_LAYOUT_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_LAYOUT_PREVIEW_URL__AnalogSerialOutput__ + i, CHANNEL_LAYOUT_PREVIEW_URL[i+1] );
            }
            
            CHANNEL_ACTIVE_LAYOUT_NAME = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // There is one active layout name per channel, alongside
                // CHANNEL_ACTIVE_LAYOUT_FEEDBACK.
                CHANNEL_ACTIVE_LAYOUT_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_ACTIVE_LAYOUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_ACTIVE_LAYOUT_NAME__AnalogSerialOutput__ + i, CHANNEL_ACTIVE_LAYOUT_NAME[i+1] );
            }
            
            CHANNEL_LAYOUT_NAME = new InOutArray<StringOutput>( 80, this );
            for( uint i = 0; i < 80; i++ )
            {
                // CHANNEL_LAYOUT_NAME is the second 80-wide string array, so the layout names and
                // URLs together use 160 string output joins.
                CHANNEL_LAYOUT_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_LAYOUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_LAYOUT_NAME__AnalogSerialOutput__ + i, CHANNEL_LAYOUT_NAME[i+1] );
            }
            
            // The 40 stream-name, stream-type and stream-state slots match the 40 stream start,
            // stop and toggle inputs slot for slot.
            CHANNEL_PUBLISHER_STREAMINGNAME = new InOutArray<StringOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                // For i = 0, slot [1] is on the base, and the 40 slots run to base+39.
                CHANNEL_PUBLISHER_STREAMINGNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_PUBLISHER_STREAMINGNAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_PUBLISHER_STREAMINGNAME__AnalogSerialOutput__ + i, CHANNEL_PUBLISHER_STREAMINGNAME[i+1] );
            }
            
            CHANNEL_PUBLISHER_STREAMINGTYPE = new InOutArray<StringOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                CHANNEL_PUBLISHER_STREAMINGTYPE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_PUBLISHER_STREAMINGTYPE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_PUBLISHER_STREAMINGTYPE__AnalogSerialOutput__ + i, CHANNEL_PUBLISHER_STREAMINGTYPE[i+1] );
            }
            
            CHANNEL_PUBLISHER_STREAMINGSTATE = new InOutArray<StringOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                CHANNEL_PUBLISHER_STREAMINGSTATE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_PUBLISHER_STREAMINGSTATE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_PUBLISHER_STREAMINGSTATE__AnalogSerialOutput__ + i, CHANNEL_PUBLISHER_STREAMINGSTATE[i+1] );
            }
            
            // Recorder duration and state per channel are 8 wide each.
            CHANNEL_RECORDER_DURATION = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_RECORDER_DURATION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_RECORDER_DURATION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_RECORDER_DURATION__AnalogSerialOutput__ + i, CHANNEL_RECORDER_DURATION[i+1] );
            }
            
            CHANNEL_RECORDER_STATE = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNEL_RECORDER_STATE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_RECORDER_STATE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_RECORDER_STATE__AnalogSerialOutput__ + i, CHANNEL_RECORDER_STATE[i+1] );
            }
            
            // Stream durations are 40 wide, the same as the other per-stream outputs.
            CHANNEL_STREAM_DURATION = new InOutArray<StringOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                CHANNEL_STREAM_DURATION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_STREAM_DURATION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_STREAM_DURATION__AnalogSerialOutput__ + i, CHANNEL_STREAM_DURATION[i+1] );
            }
            
            // The 25 input slots match the 25 input-preview enables and the input status arrays.
            INPUT_NAME = new InOutArray<StringOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                // There are four 25-wide input arrays (name, type string, preview URL and
                // resolution), 100 joins in all.
                INPUT_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( INPUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( INPUT_NAME__AnalogSerialOutput__ + i, INPUT_NAME[i+1] );
            }
            
            INPUT_TYPE_STRING = new InOutArray<StringOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_TYPE_STRING[i+1] = new Crestron.Logos.SplusObjects.StringOutput( INPUT_TYPE_STRING__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( INPUT_TYPE_STRING__AnalogSerialOutput__ + i, INPUT_TYPE_STRING[i+1] );
            }
            
            INPUT_PREVIEW_URL = new InOutArray<StringOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_PREVIEW_URL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, INPUT_PREVIEW_URL[i+1] );
            }
            
            INPUT_RESOLUTION = new InOutArray<StringOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_RESOLUTION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( INPUT_RESOLUTION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( INPUT_RESOLUTION__AnalogSerialOutput__ + i, INPUT_RESOLUTION[i+1] );
            }
            
            // The 5 output slots match the 5 output-preview enables.
            OUTPUT_NAME = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                // There are six 5-wide output arrays (name, type string, preview URL, resolution,
                // resolution-and-rate and source string), 30 joins in all.
                OUTPUT_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( OUTPUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( OUTPUT_NAME__AnalogSerialOutput__ + i, OUTPUT_NAME[i+1] );
            }
            
            OUTPUT_TYPE_STRING = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_TYPE_STRING[i+1] = new Crestron.Logos.SplusObjects.StringOutput( OUTPUT_TYPE_STRING__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( OUTPUT_TYPE_STRING__AnalogSerialOutput__ + i, OUTPUT_TYPE_STRING[i+1] );
            }
            
            OUTPUT_PREVIEW_URL = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_PREVIEW_URL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( OUTPUT_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( OUTPUT_PREVIEW_URL__AnalogSerialOutput__ + i, OUTPUT_PREVIEW_URL[i+1] );
            }
            
            OUTPUT_RESOLUTION = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_RESOLUTION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( OUTPUT_RESOLUTION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( OUTPUT_RESOLUTION__AnalogSerialOutput__ + i, OUTPUT_RESOLUTION[i+1] );
            }
            
            OUTPUT_RESOLUTIONANDRATE = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_RESOLUTIONANDRATE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( OUTPUT_RESOLUTIONANDRATE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( OUTPUT_RESOLUTIONANDRATE__AnalogSerialOutput__ + i, OUTPUT_RESOLUTIONANDRATE[i+1] );
            }
            
            OUTPUT_SOURCE_STRING = new InOutArray<StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                OUTPUT_SOURCE_STRING[i+1] = new Crestron.Logos.SplusObjects.StringOutput( OUTPUT_SOURCE_STRING__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( OUTPUT_SOURCE_STRING__AnalogSerialOutput__ + i, OUTPUT_SOURCE_STRING[i+1] );
            }
            
            RECORDER_NAME = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // The three 8-wide recorder arrays (name, state and duration) have the same width
                // as the recorder-side digital inputs.
                RECORDER_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( RECORDER_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( RECORDER_NAME__AnalogSerialOutput__ + i, RECORDER_NAME[i+1] );
            }
            
            RECORDER_STATE = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                RECORDER_STATE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( RECORDER_STATE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( RECORDER_STATE__AnalogSerialOutput__ + i, RECORDER_STATE[i+1] );
            }
            
            RECORDER_DURATION = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                RECORDER_DURATION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( RECORDER_DURATION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( RECORDER_DURATION__AnalogSerialOutput__ + i, RECORDER_DURATION[i+1] );
            }
            
            // The 10 past-event slots match the 10-wide past-event status feedback.
            PAST_EVENT_TITLE = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                // There are five 10-wide past-event arrays: title, start, end, status and tags.
                PAST_EVENT_TITLE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PAST_EVENT_TITLE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PAST_EVENT_TITLE__AnalogSerialOutput__ + i, PAST_EVENT_TITLE[i+1] );
            }
            
            PAST_EVENT_STARTTIME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PAST_EVENT_STARTTIME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PAST_EVENT_STARTTIME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PAST_EVENT_STARTTIME__AnalogSerialOutput__ + i, PAST_EVENT_STARTTIME[i+1] );
            }
            
            PAST_EVENT_ENDTIME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PAST_EVENT_ENDTIME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PAST_EVENT_ENDTIME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PAST_EVENT_ENDTIME__AnalogSerialOutput__ + i, PAST_EVENT_ENDTIME[i+1] );
            }
            
            PAST_EVENT_STATUS = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PAST_EVENT_STATUS[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PAST_EVENT_STATUS__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PAST_EVENT_STATUS__AnalogSerialOutput__ + i, PAST_EVENT_STATUS[i+1] );
            }
            
            PAST_EVENT_TAGS = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PAST_EVENT_TAGS[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PAST_EVENT_TAGS__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PAST_EVENT_TAGS__AnalogSerialOutput__ + i, PAST_EVENT_TAGS[i+1] );
            }
            
            // The 10 scheduled-event slots match the 10 scheduled-event start inputs.
            SCHEDULED_EVENT_TITLE = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                // The five 10-wide scheduled-event arrays mirror the past-event ones, field for
                // field.
                SCHEDULED_EVENT_TITLE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCHEDULED_EVENT_TITLE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SCHEDULED_EVENT_TITLE__AnalogSerialOutput__ + i, SCHEDULED_EVENT_TITLE[i+1] );
            }
            
            SCHEDULED_EVENT_STARTTIME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SCHEDULED_EVENT_STARTTIME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCHEDULED_EVENT_STARTTIME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SCHEDULED_EVENT_STARTTIME__AnalogSerialOutput__ + i, SCHEDULED_EVENT_STARTTIME[i+1] );
            }
            
            SCHEDULED_EVENT_ENDTIME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SCHEDULED_EVENT_ENDTIME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCHEDULED_EVENT_ENDTIME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SCHEDULED_EVENT_ENDTIME__AnalogSerialOutput__ + i, SCHEDULED_EVENT_ENDTIME[i+1] );
            }
            
            SCHEDULED_EVENT_STATUS = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SCHEDULED_EVENT_STATUS[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCHEDULED_EVENT_STATUS__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SCHEDULED_EVENT_STATUS__AnalogSerialOutput__ + i, SCHEDULED_EVENT_STATUS[i+1] );
            }
            
            SCHEDULED_EVENT_TAGS = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SCHEDULED_EVENT_TAGS[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCHEDULED_EVENT_TAGS__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SCHEDULED_EVENT_TAGS__AnalogSerialOutput__ + i, SCHEDULED_EVENT_TAGS[i+1] );
            }
            
            // There are 10 preset name and description slots.
            PRESET_NAME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                // For i = 9, slot [10] is on base+9.
                PRESET_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PRESET_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PRESET_NAME__AnalogSerialOutput__ + i, PRESET_NAME[i+1] );
            }
            
            PRESET_DESCRIPTION = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PRESET_DESCRIPTION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PRESET_DESCRIPTION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PRESET_DESCRIPTION__AnalogSerialOutput__ + i, PRESET_DESCRIPTION[i+1] );
            }
            
            // Parameters are registered in their own list under their own parameter numbers,
            // separate from the signal joins.
            PORT_PARAM = new UShortParameter( PORT_PARAM__Parameter__, this );
            // PORT_PARAM and USEHTTPS_PARAM are ushort parameters, while USERNAME_PARAM,
            // PASSWORD_PARAM and ADDRESS_PARAM are string parameters. No handler is attached to
            // any parameter in this method.
            m_ParameterList.Add( PORT_PARAM__Parameter__, PORT_PARAM );
            
            USEHTTPS_PARAM = new UShortParameter( USEHTTPS_PARAM__Parameter__, this );
            m_ParameterList.Add( USEHTTPS_PARAM__Parameter__, USEHTTPS_PARAM );
            
            // The string parameters share the parameter list with the ushort ones, so all five
            // parameter numbers must be distinct.
            USERNAME_PARAM = new StringParameter( USERNAME_PARAM__Parameter__, this );
            m_ParameterList.Add( USERNAME_PARAM__Parameter__, USERNAME_PARAM );
            
            PASSWORD_PARAM = new StringParameter( PASSWORD_PARAM__Parameter__, this );
            m_ParameterList.Add( PASSWORD_PARAM__Parameter__, PASSWORD_PARAM );
            
            ADDRESS_PARAM = new StringParameter( ADDRESS_PARAM__Parameter__, this );
            m_ParameterList.Add( ADDRESS_PARAM__Parameter__, ADDRESS_PARAM );
            
            
            // ENABLE reacts to both edges: push runs one handler and release runs another.
            // Removing either leaves that edge with no action.
            ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_OnPush_0, false ) );
            // This is the release handler for ENABLE. Every handler in this method is wrapped in
            // an InputChangeHandlerWrapper with the same false flag.
            ENABLE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLE_OnRelease_1, false ) );
            // USE_HTTPS, USE_HTTP and the toggle each get one push handler.
            USE_HTTPS.OnDigitalPush.Add( new InputChangeHandlerWrapper( USE_HTTPS_OnPush_2, false ) );
            USE_HTTP.OnDigitalPush.Add( new InputChangeHandlerWrapper( USE_HTTP_OnPush_3, false ) );
            USE_HTTP_HTTPS_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USE_HTTP_HTTPS_TOGGLE_OnPush_4, false ) );
            // The three device actions get push handlers only.
            REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_5, false ) );
            FACTORY_RESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( FACTORY_RESET_OnPush_6, false ) );
            SHUTDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUTDOWN_OnPush_7, false ) );
            EXTERNAL_DISK_EJECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( EXTERNAL_DISK_EJECT_OnPush_8, false ) );
            // START_UPCOMING_EVENT is wired before RESUME here, even though it was created after
            // it.
            START_UPCOMING_EVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( START_UPCOMING_EVENT_OnPush_9, false ) );
            RESUME_CURRENT_EVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESUME_CURRENT_EVENT_OnPush_10, false ) );
            END_CURRENT_EVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_CURRENT_EVENT_OnPush_11, false ) );
            PAUSE_CURRRENT_EVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PAUSE_CURRRENT_EVENT_OnPush_12, false ) );
            // The extend-duration value has its own change handler, registered apart from the
            // extend push.
            EVENT_EXTEND_DURATION_SECONDS.OnAnalogChange.Add( new InputChangeHandlerWrapper( EVENT_EXTEND_DURATION_SECONDS_OnChange_13, false ) );
            // The extend push is wired right after the change handler for its duration input.
            EXTEND_CURRENT_EVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( EXTEND_CURRENT_EVENT_OnPush_14, false ) );
            // Debug also reacts to both push and release.
            ENABLE_DEBUG.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnPush_15, false ) );
            // This is the release handler for ENABLE_DEBUG. The debug level's change handler
            // follows.
            ENABLE_DEBUG.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnRelease_16, false ) );
            DEBUG_LEVEL.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEBUG_LEVEL_OnChange_17, false ) );
            PRESET_RECALL.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRESET_RECALL_OnChange_18, false ) );
            // DEVICE_ADDRESS, PORT, PORT_STRING, USERNAME, PASSWORD and RECORDING_PREFIX each get
            // the change event that fits their kind: OnSerialChange for strings and OnAnalogChange
            // for PORT.
            DEVICE_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DEVICE_ADDRESS_OnChange_19, false ) );
            PORT.OnAnalogChange.Add( new InputChangeHandlerWrapper( PORT_OnChange_20, false ) );
            PORT_STRING.OnSerialChange.Add( new InputChangeHandlerWrapper( PORT_STRING_OnChange_21, false ) );
            USERNAME.OnSerialChange.Add( new InputChangeHandlerWrapper( USERNAME_OnChange_22, false ) );
            PASSWORD.OnSerialChange.Add( new InputChangeHandlerWrapper( PASSWORD_OnChange_23, false ) );
            RECORDING_PREFIX.OnSerialChange.Add( new InputChangeHandlerWrapper( RECORDING_PREFIX_OnChange_24, false ) );
            // Every slot of an array gets the same handler instance type. The slot that fired is
            // told apart through the base join given at construction.
            for( uint i = 0; i < 8; i++ )
                START_RECORDING_ON_RECORDER[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( START_RECORDING_ON_RECORDER_OnPush_25, false ) );
                
            // The loop bounds match the array widths: 8 here, 40 for single streams, 10 for
            // scheduled events and 8 for layouts.
            for( uint i = 0; i < 8; i++ )
                STOP_RECORDING_ON_RECORDER[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_RECORDING_ON_RECORDER_OnPush_26, false ) );
                
            for( uint i = 0; i < 8; i++ )
                TOGGLE_RECORDING_ON_RECORDER[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( TOGGLE_RECORDING_ON_RECORDER_OnPush_27, false ) );
                
            // The channel trio is wired the same way as the recorder trio, each slot getting its
            // own block's handler.
            for( uint i = 0; i < 8; i++ )
                START_RECORDING_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( START_RECORDING_ON_CHANNEL_OnPush_28, false ) );
                
            for( uint i = 0; i < 8; i++ )
                STOP_RECORDING_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_RECORDING_ON_CHANNEL_OnPush_29, false ) );
                
            for( uint i = 0; i < 8; i++ )
                TOGGLE_RECORDING_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( TOGGLE_RECORDING_ON_CHANNEL_OnPush_30, false ) );
                
            // The all-streams handlers take one loop each for start, stop and toggle.
            for( uint i = 0; i < 8; i++ )
                START_ALL_STREAMS_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( START_ALL_STREAMS_ON_CHANNEL_OnPush_31, false ) );
                
            for( uint i = 0; i < 8; i++ )
                STOP_ALL_STREAMS_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_ALL_STREAMS_ON_CHANNEL_OnPush_32, false ) );
                
            for( uint i = 0; i < 8; i++ )
                TOGGLE_ALL_STREAMS_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( TOGGLE_ALL_STREAMS_ON_CHANNEL_OnPush_33, false ) );
                
            // These forty-slot loops match the 40-wide arrays. A smaller bound would leave the
            // upper slots without a push handler.
            for( uint i = 0; i < 40; i++ )
                START_STREAM_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( START_STREAM_ON_CHANNEL_OnPush_34, false ) );
                
            for( uint i = 0; i < 40; i++ )
                STOP_STREAM_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( STOP_STREAM_ON_CHANNEL_OnPush_35, false ) );
                
            for( uint i = 0; i < 40; i++ )
                TOGGLE_STREAM_ON_CHANNEL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( TOGGLE_STREAM_ON_CHANNEL_OnPush_36, false ) );
                
            // Each of the ten scheduled-event slots gets the same push handler, which starts the
            // scheduled event whose slot was pushed.
            for( uint i = 0; i < 10; i++ )
                START_SCHEDULED_EVENT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( START_SCHEDULED_EVENT_OnPush_37, false ) );
                
            // SELECT_LAYOUT_ON_CHANNEL uses OnAnalogChange, not OnDigitalPush, because its slots
            // are analog inputs.
            for( uint i = 0; i < 8; i++ )
                SELECT_LAYOUT_ON_CHANNEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( SELECT_LAYOUT_ON_CHANNEL_OnChange_38, false ) );
                
            // The event-create string inputs use OnSerialChange, EVENT_CREATE_TYPE uses
            // OnAnalogChange, and EVENT_CREATE itself uses OnDigitalPush.
            EVENT_CREATE_FOLDER.OnSerialChange.Add( new InputChangeHandlerWrapper( EVENT_CREATE_FOLDER_OnChange_39, false ) );
            EVENT_CREATE_TITLE.OnSerialChange.Add( new InputChangeHandlerWrapper( EVENT_CREATE_TITLE_OnChange_40, false ) );
            EVENT_CREATE_USERNAME.OnSerialChange.Add( new InputChangeHandlerWrapper( EVENT_CREATE_USERNAME_OnChange_41, false ) );
            EVENT_CREATE_PASSWORD.OnSerialChange.Add( new InputChangeHandlerWrapper( EVENT_CREATE_PASSWORD_OnChange_42, false ) );
            EVENT_CREATE_DURATION.OnSerialChange.Add( new InputChangeHandlerWrapper( EVENT_CREATE_DURATION_OnChange_43, false ) );
            EVENT_CREATE_TYPE.OnAnalogChange.Add( new InputChangeHandlerWrapper( EVENT_CREATE_TYPE_OnChange_44, false ) );
            // The EVENT_CREATE push handler is wired after all the handlers for the event-create
            // values.
            EVENT_CREATE.OnDigitalPush.Add( new InputChangeHandlerWrapper( EVENT_CREATE_OnPush_45, false ) );
            // Layout, channel, input and output previews each get a push handler and a release
            // handler for every slot. Both loops must use the array's full width, 80, 8, 25 and 5
            // here, so that no slot is left without its release.
            for( uint i = 0; i < 80; i++ )
                ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE_OnPush_46, false ) );
                
            // The release loop uses the same 80 bound as the push loop above it.
            for( uint i = 0; i < 80; i++ )
                ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE_OnRelease_47, false ) );
                
            for( uint i = 0; i < 8; i++ )
                ENABLE_CHANNEL_PREVIEW_IMAGE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_CHANNEL_PREVIEW_IMAGE_OnPush_48, false ) );
                
            // The channel preview release loop uses the same 8 bound as its push loop.
            for( uint i = 0; i < 8; i++ )
                ENABLE_CHANNEL_PREVIEW_IMAGE[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLE_CHANNEL_PREVIEW_IMAGE_OnRelease_49, false ) );
                
            for( uint i = 0; i < 25; i++ )
                ENABLE_INPUT_PREVIEW_IMAGE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_INPUT_PREVIEW_IMAGE_OnPush_50, false ) );
                
            // The input preview release loop uses the same 25 bound as its push loop.
            for( uint i = 0; i < 25; i++ )
                ENABLE_INPUT_PREVIEW_IMAGE[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLE_INPUT_PREVIEW_IMAGE_OnRelease_51, false ) );
                
            for( uint i = 0; i < 5; i++ )
                ENABLE_OUTPUT_PREVIEW_IMAGE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_OUTPUT_PREVIEW_IMAGE_OnPush_52, false ) );
                
            // The output preview release loop uses the same 5 bound as its push loop.
            for( uint i = 0; i < 5; i++ )
                ENABLE_OUTPUT_PREVIEW_IMAGE[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLE_OUTPUT_PREVIEW_IMAGE_OnRelease_53, false ) );
                
            // The set-settings triggers are wired apart from the add-stream triggers, each to its
            // own handler.
            SET_SETTINGS_RTSP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SETTINGS_RTSP_STREAM_OnPush_54, false ) );
            // The five SET_SETTINGS_ handlers are added in the same RTSP, RTMP, RTP_UDP, MPEG_RTP,
            // MPEG_UDP order used when the inputs were created.
            SET_SETTINGS_RTMP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SETTINGS_RTMP_STREAM_OnPush_55, false ) );
            SET_SETTINGS_RTP_UDP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SETTINGS_RTP_UDP_STREAM_OnPush_56, false ) );
            SET_SETTINGS_MPEG_RTP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SETTINGS_MPEG_RTP_STREAM_OnPush_57, false ) );
            SET_SETTINGS_MPEG_UDP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_SETTINGS_MPEG_UDP_STREAM_OnPush_58, false ) );
            // The ADD_ handlers come last in the wiring block, and no handler is attached after
            // them.
            ADD_RTSP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_RTSP_STREAM_OnPush_59, false ) );
            ADD_RTMP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_RTMP_STREAM_OnPush_60, false ) );
            ADD_RTP_UDP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_RTP_UDP_STREAM_OnPush_61, false ) );
            ADD_MPEG_RTP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_MPEG_RTP_STREAM_OnPush_62, false ) );
            ADD_MPEG_UDP_STREAM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_MPEG_UDP_STREAM_OnPush_63, false ) );
            
            
            // The NVRAM attribute list is filled only after every signal and parameter exists. It
            // is then assigned to NVRAM as the final step.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM receives the same wrapper object created at the start, now with its attribute
            // list filled.
            NVRAM = _SplusNVRAM;
            
        }
        
    }
}
