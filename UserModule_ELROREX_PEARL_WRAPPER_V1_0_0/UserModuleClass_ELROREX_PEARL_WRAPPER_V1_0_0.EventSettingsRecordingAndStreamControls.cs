/*
 * Event handlers of the module class that turn incoming signals into calls on the shared DEVICE
 * object. Pushes pause, resume, end, extend or create events and start, stop or toggle recordings
 * and streams, while changes pass settings, presets, layouts and the debug level. Every handler
 * runs the same frame: cast the event info to SignalEventArgs, open a context with
 * SplusThreadStartCode, do the work, send any exception to ObjectCatchHandler and always run
 * ObjectFinallyHandler before returning this. Array handlers read which element fired through
 * GetLastModifiedArrayIndex and pass that index on, or split it into a channel and a stream or
 * layout number. Some inputs are only cached in GI and GS fields and take effect when a later push
 * reads them.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Elrorex.Pearl.CrestronModule;

namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : SplusObject
    {
        /// <summary>
        /// Push resumes the current event through DEVICE; it takes no input, so every push sends
        /// the same request.
        /// </summary>
        private object RESUME_CURRENT_EVENT_OnPush_10(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            // An exception from DEVICE is passed to ObjectCatchHandler instead of leaving the
            // handler, and the finally block runs ObjectFinallyHandler on every path, including
            // after a failure.
            try
            {
                // Each step sets __context__.SourceCodeLine on this context before it runs, and
                // ObjectFinallyHandler is later given the same event args.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 849;
                DEVICE . ResumeCurrentEvent ( ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The handler returns this on every path, whether the call succeeded or an exception
            // was caught.
            return this;
        }
        /// <summary>
        /// Push ends the current event. Like resume and pause, it sends no parameters and has no
        /// release handler here.
        /// </summary>
        private object END_CURRENT_EVENT_OnPush_11(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 854;
                DEVICE . EndCurrentEvent ( ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Push pauses the current event through DEVICE, with no parameters.
        /// </summary>
        private object PAUSE_CURRRENT_EVENT_OnPush_12(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 859;
                DEVICE . PauseCurrentEvent ( ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // The extend amount is only stored here; EXTEND_CURRENT_EVENT sends it.
        private object EVENT_EXTEND_DURATION_SECONDS_OnChange_13(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 864;
                // The value is stored as received. A push of EXTEND_CURRENT_EVENT before any
                // change here sends whatever GIEVENTEXTENDDURATIONSECONDS held at start.
                GIEVENTEXTENDDURATIONSECONDS = (ushort) ( EVENT_EXTEND_DURATION_SECONDS  .UshortValue ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Sends the last cached extend value. Pushing again repeats the same amount, so two pushes
        /// with 300 cached ask for 300 twice.
        /// </summary>
        private object EXTEND_CURRENT_EVENT_OnPush_14(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 869;
                DEVICE . ExtendCurrentEvent ( (ushort)( GIEVENTEXTENDDURATIONSECONDS ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Debug stays on only while the input is held: this push writes 1 and the release handler
        /// below writes 0.
        /// </summary>
        private object ENABLE_DEBUG_OnPush_15(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 874;
                DEVICE . EnableDebug = (ushort) ( 1 ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Release sets EnableDebug back to 0, undoing the push.
        /// </summary>
        private object ENABLE_DEBUG_OnRelease_16(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 879;
                DEVICE . EnableDebug = (ushort) ( 0 ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // DEBUG_LEVEL_FEEDBACK follows through ONDEBUGLEVELCHANGEDHANDLER.
        private object DEBUG_LEVEL_OnChange_17(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 884;
                // The analog value goes straight to DEVICE.DebugLevel; this handler does no range
                // check.
                DEVICE . DebugLevel = (ushort) ( DEBUG_LEVEL  .UshortValue ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Recalls the preset whose number is the new analog value. For example, a change to 3
        /// calls RecallPreset(3); this handler does no range check.
        /// </summary>
        private object PRESET_RECALL_OnChange_18(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 889;
                DEVICE . RecallPreset ( (ushort)( PRESET_RECALL  .UshortValue ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // Settings handlers read the feedback back from DEVICE, as FunctionMain does.
        private object DEVICE_ADDRESS_OnChange_19(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 894;
                // The address is written into DEVICE first, so the feedback on the next step shows
                // the value DEVICE holds rather than the raw input.
                DEVICE . Address = DEVICE_ADDRESS  .ToString() ;
                __context__.SourceCodeLine = 895;
                DEVICE_ADDRESS_FEEDBACK  .UpdateValue ( DEVICE . Address  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// PORT and PORT_STRING set the same port in two forms. Each handler then refreshes both
        /// the analog and the string feedback from DEVICE, so both outputs agree with what DEVICE
        /// now holds, whichever input changed.
        /// </summary>
        private object PORT_OnChange_20(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 900;
                DEVICE . Port = (ushort) ( PORT  .UshortValue ) ;
                __context__.SourceCodeLine = 901;
                // Read back from DEVICE.Port after the write, not from PORT, so the feedback shows
                // what DEVICE kept.
                PORT_FEEDBACK . Value = (ushort) ( DEVICE.Port ) ;
                __context__.SourceCodeLine = 902;
                PORT_STRING_FEEDBACK  .UpdateValue ( DEVICE . PortString  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object PORT_STRING_OnChange_21(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 907;
                // The string form is written here, but the analog feedback on the next step is
                // still read from DEVICE.Port, so it shows how DEVICE took the string.
                DEVICE . PortString = PORT_STRING  .ToString() ;
                __context__.SourceCodeLine = 908;
                PORT_FEEDBACK . Value = (ushort) ( DEVICE.Port ) ;
                __context__.SourceCodeLine = 909;
                PORT_STRING_FEEDBACK  .UpdateValue ( DEVICE . PortString  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object USERNAME_OnChange_22(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 914;
                // The username is stored in DEVICE and then sent to USERNAME_FEEDBACK from
                // DEVICE.Username.
                DEVICE . Username = USERNAME  .ToString() ;
                __context__.SourceCodeLine = 915;
                USERNAME_FEEDBACK  .UpdateValue ( DEVICE . Username  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object PASSWORD_OnChange_23(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 920;
                DEVICE . Password = PASSWORD  .ToString() ;
                __context__.SourceCodeLine = 921;
                PASSWORD_FEEDBACK  .UpdateValue ( DEVICE . Password  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object RECORDING_PREFIX_OnChange_24(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 926;
                // Only DEVICE is updated; no feedback output follows a prefix change.
                DEVICE . RecordingPrefix = RECORDING_PREFIX  .ToString() ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // The pushed slot's index is the recorder or channel number.
        private object START_RECORDING_ON_RECORDER_OnPush_25(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 931;
                // GetLastModifiedArrayIndex gives the position of the array element whose push
                // raised this event. Pushing element 2 therefore calls
                // StartRecordingOnRecorder(2).
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 932;
                DEVICE . StartRecordingOnRecorder ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Uses the same index rule as start, so element n stops recorder n.
        /// </summary>
        private object STOP_RECORDING_ON_RECORDER_OnPush_26(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 938;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 939;
                DEVICE . StopRecordingOnRecorder ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// This handler sends only the recorder index; whether that means start or stop is left to
        /// DEVICE.ToggleRecordingOnRecorder.
        /// </summary>
        private object TOGGLE_RECORDING_ON_RECORDER_OnPush_27(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 945;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 946;
                DEVICE . ToggleRecordingOnRecorder ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Channel handlers use the same index rule: element 3 of START_RECORDING_ON_CHANNEL starts
        /// recording on channel 3.
        /// </summary>
        private object START_RECORDING_ON_CHANNEL_OnPush_28(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 952;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 953;
                DEVICE . StartRecordingOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Element n stops recording on channel n, the same index that started it.
        /// </summary>
        private object STOP_RECORDING_ON_CHANNEL_OnPush_29(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 959;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 960;
                DEVICE . StopRecordingOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Sends only the channel index; DEVICE decides the resulting state.
        /// </summary>
        private object TOGGLE_RECORDING_ON_CHANNEL_OnPush_30(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 966;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 967;
                DEVICE . ToggleRecordingOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Acts on all streams of the channel at the pushed index. The per-stream handlers below
        /// instead split the index into a channel and a stream.
        /// </summary>
        private object START_ALL_STREAMS_ON_CHANNEL_OnPush_31(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 973;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 974;
                DEVICE . StartAllStreamsOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Element n stops all streams on channel n.
        /// </summary>
        private object STOP_ALL_STREAMS_ON_CHANNEL_OnPush_32(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 980;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 981;
                DEVICE . StopAllStreamsOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Toggles all streams of the channel at the pushed index, leaving the state choice to
        /// DEVICE.
        /// </summary>
        private object TOGGLE_ALL_STREAMS_ON_CHANNEL_OnPush_33(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 987;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 988;
                DEVICE . ToggleAllStreamsOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // Five slots per channel: slot i is stream (i-1)%5+1 of channel (i-1)/5+1.
        private object START_STREAM_ON_CHANNEL_OnPush_34(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                // Channel and stream are fresh locals set to 0 on each call; nothing carries over
                // between pushes.
                ushort ICHANNEL = 0;
                ushort ISTREAM = 0;
                __context__.SourceCodeLine = 994;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 995;
                // The ushort operands are promoted to int, so the subtraction and division run in
                // int before the cast back. For example, slot 7 gives (6/5)+1 = channel 2 and
                // (6%5)+1 = stream 2, slot 5 gives channel 1 and stream 5, and slot 6 gives
                // channel 2 and stream 1.
                ICHANNEL = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) / 5) + 1) ) ;
                __context__.SourceCodeLine = 996;
                ISTREAM = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) % 5) + 1) ) ;
                __context__.SourceCodeLine = 997;
                DEVICE . StartStreamOnChannel ( (int)( ICHANNEL ) , (int)( ISTREAM ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Uses the same decoding as START_STREAM_ON_CHANNEL, so the slot that starts a stream also
        /// stops it. Slot 12 is channel 3, stream 2.
        /// </summary>
        private object STOP_STREAM_ON_CHANNEL_OnPush_35(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                ushort ICHANNEL = 0;
                ushort ISTREAM = 0;
                __context__.SourceCodeLine = 1003;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1004;
                ICHANNEL = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) / 5) + 1) ) ;
                __context__.SourceCodeLine = 1005;
                ISTREAM = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) % 5) + 1) ) ;
                __context__.SourceCodeLine = 1006;
                DEVICE . StopStreamOnChannel ( (int)( ICHANNEL ) , (int)( ISTREAM ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Uses the same five-per-channel decoding as start and stop; slot 1 toggles stream 1 of
        /// channel 1.
        /// </summary>
        private object TOGGLE_STREAM_ON_CHANNEL_OnPush_36(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                ushort ICHANNEL = 0;
                ushort ISTREAM = 0;
                __context__.SourceCodeLine = 1012;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1013;
                ICHANNEL = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) / 5) + 1) ) ;
                __context__.SourceCodeLine = 1014;
                ISTREAM = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) % 5) + 1) ) ;
                __context__.SourceCodeLine = 1015;
                DEVICE . ToggleStreamOnChannel ( (int)( ICHANNEL ) , (int)( ISTREAM ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // Starts the scheduled event whose slot (1 to 10) was pushed.
        private object START_SCHEDULED_EVENT_OnPush_37(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 1021;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1022;
                // The pushed index goes to StartScheduledEvent unchanged, so slot 4 starts
                // scheduled event 4.
                DEVICE . StartScheduledEvent ( (int)( __FN_LAST_MOD_IDX__ ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object SELECT_LAYOUT_ON_CHANNEL_OnChange_38(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 1028;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1029;
                // The array index picks the channel, and the value of that same element picks the
                // layout. Setting element 2 to 4 calls SelectLayoutOnChannel(2, 4).
                DEVICE . SelectLayoutOnChannel ( (int)( __FN_LAST_MOD_IDX__ ) , (ushort)( SELECT_LAYOUT_ON_CHANNEL[ __FN_LAST_MOD_IDX__ ] .UshortValue ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // The event-create fields are only stored; EVENT_CREATE sends them.
        private object EVENT_CREATE_FOLDER_OnChange_39(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1035;
                // Copies the string input into the GSCREATEEVENTFOLDER global, so it outlives this
                // event and EVENT_CREATE can read it later.
                GSCREATEEVENTFOLDER  .UpdateValue ( EVENT_CREATE_FOLDER  .ToString()  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object EVENT_CREATE_TITLE_OnChange_40(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1040;
                // The title is cached in GSCREATEEVENTTITLE and becomes the second argument of
                // CreateEvent.
                GSCREATEEVENTTITLE  .UpdateValue ( EVENT_CREATE_TITLE  .ToString()  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object EVENT_CREATE_USERNAME_OnChange_41(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1045;
                // The username is cached for the event being created; DEVICE.Username is not
                // changed here.
                GSCREATEEVENTUSERNAME  .UpdateValue ( EVENT_CREATE_USERNAME  .ToString()  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object EVENT_CREATE_PASSWORD_OnChange_42(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1050;
                // The password is cached for the event being created, kept apart from the device
                // login in DEVICE.Password.
                GSCREATEEVENTPASSWORD  .UpdateValue ( EVENT_CREATE_PASSWORD  .ToString()  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object EVENT_CREATE_DURATION_OnChange_43(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1055;
                // The duration is kept as text here. The numeric minutes value is not cached,
                // because EVENT_CREATE reads EVENT_CREATE_DURATION_MINUTES directly when pushed.
                GSCREATEEVENTDURATIONSTRING  .UpdateValue ( EVENT_CREATE_DURATION  .ToString()  ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object EVENT_CREATE_TYPE_OnChange_44(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1060;
                // The event type is cached as a number in GIEVENTCREATETYPE and becomes the first
                // argument of CreateEvent.
                GIEVENTCREATETYPE = (ushort) ( EVENT_CREATE_TYPE  .UshortValue ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        private object EVENT_CREATE_OnPush_45(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1065;
                // The argument order is type, title, folder, username, password, duration text and
                // then minutes, with title before folder. Each cached field holds its last change,
                // so a field never changed since start sends the global's starting value, while
                // minutes is read live from its input.
                DEVICE . CreateEvent ( (ushort)( GIEVENTCREATETYPE ) , GSCREATEEVENTTITLE  .ToString() , GSCREATEEVENTFOLDER  .ToString() , GSCREATEEVENTUSERNAME  .ToString() , GSCREATEEVENTPASSWORD  .ToString() , GSCREATEEVENTDURATIONSTRING  .ToString() , (ushort)( EVENT_CREATE_DURATION_MINUTES  .UshortValue ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        // Ten slots per channel: slot i is layout (i-1)%10+1 of channel (i-1)/10+1.
        private object ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE_OnPush_46(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                ushort ICHANNEL = 0;
                ushort ILAYOUT = 0;
                __context__.SourceCodeLine = 1070;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1071;
                // For example, slot 23 gives (22/10)+1 = channel 3 and (22%10)+1 = layout 3. Slot
                // 10 gives channel 1, layout 10, and slot 11 starts channel 2 at layout 1.
                ICHANNEL = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) / 10) + 1) ) ;
                __context__.SourceCodeLine = 1072;
                ILAYOUT = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) % 10) + 1) ) ;
                __context__.SourceCodeLine = 1073;
                // Push passes 1 to enable the preview image. The release handler below decodes the
                // same slot and passes 0, so the image stays enabled only while held.
                DEVICE . EnablePreviewImageForChannelLayout ( (int)( ICHANNEL ) , (int)( ILAYOUT ) , (ushort) ( 1 ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// This must decode with the same divisor of 10 as the push handler; otherwise the release
        /// would disable a different channel and layout from the one the push enabled.
        /// </summary>
        private object ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE_OnRelease_47(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                ushort ICHANNEL = 0;
                ushort ILAYOUT = 0;
                __context__.SourceCodeLine = 1079;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1080;
                ICHANNEL = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) / 10) + 1) ) ;
                __context__.SourceCodeLine = 1081;
                ILAYOUT = (ushort) ( (((__FN_LAST_MOD_IDX__ - 1) % 10) + 1) ) ;
                __context__.SourceCodeLine = 1082;
                DEVICE . EnablePreviewImageForChannelLayout ( (int)( ICHANNEL ) , (int)( ILAYOUT ) , (ushort) ( 0 ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        /// <summary>
        /// Unlike the layout variant, the pushed index is the channel itself, with no layout split.
        /// Pushing element 3 passes 1 to enable the preview image for channel 3.
        /// </summary>
        private object ENABLE_CHANNEL_PREVIEW_IMAGE_OnPush_48(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                __context__.SourceCodeLine = 1088;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ;
                __context__.SourceCodeLine = 1089;
                DEVICE . EnablePreviewImageForChannel ( (int)( __FN_LAST_MOD_IDX__ ) ,  (ushort) ( 1 ) ) ;
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
    }
}
