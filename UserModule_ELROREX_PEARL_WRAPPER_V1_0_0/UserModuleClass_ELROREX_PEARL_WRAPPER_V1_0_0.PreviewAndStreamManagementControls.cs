/*
 * Handles push and release events from Crestron signal inputs and turns them into calls on DEVICE
 * for preview images and stream setup. The preview handlers find which array element fired and
 * turn that channel, input or output preview on with 1 on push or off with 0 on release. The
 * stream-settings handlers read two shared selection inputs, STREAM_MANAGEMENT_SELECT_CHANNEL and
 * STREAM_MANAGEMENT_SELECT_STREAM, plus the inputs for one protocol. They reject a zero selection
 * by writing STREAMMANAGEMENT_ERRORMESSAGE, and otherwise send all values in one DEVICE call. The
 * add-stream handlers check only the channel. Every handler starts through SplusThreadStartCode,
 * passes exceptions to ObjectCatchHandler, runs ObjectFinallyHandler in finally, and returns this.
 */
using System;
using System.IO;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.DeviceSupport;
using Elrorex.Pearl.CrestronModule;
namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : SplusObject
    {
        /// <summary>
        /// Release handler for the channel preview array: turns off the preview image for the
        /// channel whose element was released, by passing 0 as the second argument.
        /// </summary>
        object ENABLE_CHANNEL_PREVIEW_IMAGE_OnRelease_49(Object __EventInfo__)
        
            { 
            // The event payload arrives as object and is cast to SignalEventArgs, because it is
            // needed both to start the execution context and to find the changed element; any
            // other payload type would throw before the try block.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The execution context must be created before any other step, since the handler
                // sets properties on it as it runs.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                
                
                __context__.SourceCodeLine = 1118;
                // GetLastModifiedArrayIndex reports which element of the input array changed. For
                // example, releasing element 3 gives 3, and the next line calls
                // EnablePreviewImageForChannel(3, 0).
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ; 
                __context__.SourceCodeLine = 1119;
                // The ushort index is widened to int to match the DEVICE method's parameter; 0
                // means disable.
                DEVICE . EnablePreviewImageForChannel ( (int)( __FN_LAST_MOD_IDX__ ) ,  (ushort) ( 0 ) ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returning this satisfies the object return type that every event handler here
            // shares; the finally block has already run by this point, even after an exception.
            return this;
            
        }
        
     /// <summary>
     /// Push handler for the input preview array: enables the preview image for the pushed input,
     /// mirroring the release handler below that sends 0 for the same index.
     /// </summary>
     object ENABLE_INPUT_PREVIEW_IMAGE_OnPush_50(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                
                
                __context__.SourceCodeLine = 1125;
                // Picks the array element that was pushed, so one handler serves all inputs;
                // pushing element 2 gives index 2.
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ; 
                __context__.SourceCodeLine = 1126;
                // The flag 1 turns the preview on, so input 2 leads to
                // EnablePreviewImageForInput(2, 1).
                DEVICE . EnablePreviewImageForInput ( (int)( __FN_LAST_MOD_IDX__ ) ,  (ushort) ( 1 ) ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Release handler for the input preview array, the counterpart of the push handler above: the
    /// same index is sent with flag 0.
    /// </summary>
    object ENABLE_INPUT_PREVIEW_IMAGE_OnRelease_51(Object __EventInfo__)
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                
                
                __context__.SourceCodeLine = 1132;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ; 
                __context__.SourceCodeLine = 1133;
                // Releasing element 2 after the push above gives EnablePreviewImageForInput(2, 0),
                // so the preview stays on only while the signal is held.
                DEVICE . EnablePreviewImageForInput ( (int)( __FN_LAST_MOD_IDX__ ) ,  (ushort) ( 0 ) ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Push handler for the output preview array: enables the preview image for the output whose
     /// element went high.
     /// </summary>
     object ENABLE_OUTPUT_PREVIEW_IMAGE_OnPush_52(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                
                
                __context__.SourceCodeLine = 1139;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ; 
                __context__.SourceCodeLine = 1140;
                // Sends the changed output index with flag 1; pushing element 1 gives
                // EnablePreviewImageForOutput(1, 1).
                DEVICE . EnablePreviewImageForOutput ( (int)( __FN_LAST_MOD_IDX__ ) ,  (ushort) ( 1 ) ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Release handler for the output preview array: disables the preview for the same output index
    /// with flag 0.
    /// </summary>
    object ENABLE_OUTPUT_PREVIEW_IMAGE_OnRelease_53(Object __EventInfo__)
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort __FN_LAST_MOD_IDX__ = 0;
                
                
                __context__.SourceCodeLine = 1146;
                __FN_LAST_MOD_IDX__ = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ; 
                __context__.SourceCodeLine = 1147;
                // When element 1 is released, EnablePreviewImageForOutput(1, 0) is called, which
                // undoes the push call for that output.
                DEVICE . EnablePreviewImageForOutput ( (int)( __FN_LAST_MOD_IDX__ ) ,  (ushort) ( 0 ) ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Applies RTSP settings to the selected channel and stream, but only when both selections are
     /// nonzero.
     /// </summary>
     object SET_SETTINGS_RTSP_STREAM_OnPush_54(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1152;
                // The nested TestForTrue and BoolToInt wrappers reduce to channel == 0 or stream
                // == 0. With channel 2 and stream 0 the error branch runs and DEVICE is not
                // called; with channel 2 and stream 1 the settings are sent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) ) ) || Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue == 0) ) ) ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1154;
                    // Nothing in these handlers clears this message after a later successful call,
                    // so the last error text stays on the output until something writes it again.
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel or Stream cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1158;
                    // The digital single-touch input's Value is cast to ushort. The URL, username
                    // and password string inputs are read with ToString when the push happens, so
                    // their values at that moment are sent.
                    DEVICE . SettingsRTSPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) , STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue , (ushort)( RTSP_SINGLETOUCH  .Value ) , RTSP_URL  .ToString() , RTSP_TRANSPORT_TYPE  .UshortValue , RTSP_USERNAME  .ToString() , RTSP_PASSWORD  .ToString() ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Applies RTMP settings to the selected channel and stream after the same nonzero check used
     /// for RTSP.
     /// </summary>
     object SET_SETTINGS_RTMP_STREAM_OnPush_55(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1164;
                // Same guard as the RTSP handler: a zero channel or a zero stream stops the call.
                // Channel 0 with stream 4 still gives the error.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) ) ) || Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue == 0) ) ) ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1166;
                    // Writes the same error text as every other settings handler, so the message
                    // does not show which protocol failed.
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel or Stream cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1170;
                    // Passes the RTMP URL, stream name and credentials as strings, and the
                    // single-touch digital value as a ushort flag.
                    DEVICE . SettingsRTMPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) , STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue , (ushort)( RTMP_SINGLETOUCH  .Value ) , RTMP_URL  .ToString() , RTMP_STREAMNAME  .ToString() , RTMP_USERNAME  .ToString() , RTMP_PASSWORD  .ToString() ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Applies RTP/UDP destination settings to the selected channel and stream; unlike RTSP and
     /// RTMP there is no single-touch flag or credentials.
     /// </summary>
     object SET_SETTINGS_RTP_UDP_STREAM_OnPush_56(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1176;
                // Zero channel or zero stream fails the check; both must be at least 1 before the
                // address and ports are sent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) ) ) || Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue == 0) ) ) ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1178;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel or Stream cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1182;
                    // The video port is read as UshortValue and widened to int, while the audio
                    // port is read directly through IntValue.
                    DEVICE . SettingsRTPUDPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) , STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue , RTP_UDP_ADDRESS  .ToString() , (int)( RTP_UDP_VIDEO_PORT  .UshortValue ) , RTP_UDP_AUDIO_PORT  .IntValue ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Applies MPEG-TS over RTP settings to the selected channel and stream after the nonzero
     /// check.
     /// </summary>
     object SET_SETTINGS_MPEG_RTP_STREAM_OnPush_57(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1188;
                // Same two-selection guard as the other settings handlers; the error branch writes
                // the shared message and skips the device call.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) ) ) || Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue == 0) ) ) ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1190;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel or Stream cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1194;
                    // The channel here is read through IntValue instead of UshortValue. The SAP
                    // flag comes from a digital input cast to ushort, and the SAP IP, channel and
                    // playgroup are sent as strings.
                    DEVICE . SettingsMPEGRTPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .IntValue ) , STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue , MPEG_RTP_ADDRESS  .ToString() , MPEG_RTP_PORT  .UshortValue , (ushort)( MPEG_RTP_USESAP  .Value ) , MPEG_RTP_SAP_IP  .ToString() , MPEG_RTP_SAP_CHANNEL  .ToString() , MPEG_RTP_SAP_PLAYGROUP  .ToString() ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Applies MPEG-TS over UDP settings to the selected channel and stream, with the same
     /// argument layout as the MPEG RTP handler.
     /// </summary>
     object SET_SETTINGS_MPEG_UDP_STREAM_OnPush_58(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1200;
                // Guard is the same as in the other settings handlers: both selections must be
                // nonzero.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) ) ) || Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue == 0) ) ) ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1202;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel or Stream cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1206;
                    // The port is passed as its ushort value, and the SAP fields are taken from
                    // the MPEG UDP inputs, not the MPEG RTP ones.
                    DEVICE . SettingsMPEGUDPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) , STREAM_MANAGEMENT_SELECT_STREAM  .UshortValue , MPEG_UDP_ADDRESS  .ToString() , MPEG_UDP_PORT  .UshortValue , (ushort)( MPEG_UDP_USESAP  .Value ) , MPEG_UDP_SAP_IP  .ToString() , MPEG_UDP_SAP_CHANNEL  .ToString() , MPEG_UDP_SAP_PLAYGROUP  .ToString() ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Asks the device to add an RTSP stream to the selected channel. Only the channel is checked,
     /// because no stream index is sent.
     /// </summary>
     object ADD_RTSP_STREAM_OnPush_59(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1212;
                // Only a zero channel is rejected. A stream selection of 0 does not block adding a
                // stream here.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1214;
                    // Uses a channel-only error text, which differs from the settings handlers'
                    // text, so the message shows which kind of check failed.
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1218;
                    // Channel 3 gives AddRTSPStream(3); all stream details are left to the
                    // separate settings handlers.
                    DEVICE . AddRTSPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Adds an RTMP stream to the selected channel after the channel-only zero check.
     /// </summary>
     object ADD_RTMP_STREAM_OnPush_60(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1223;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1225;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1229;
                    // Sends just the channel number; the RTMP URL and credentials are applied
                    // later by the RTMP settings handler.
                    DEVICE . AddRTMPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Adds an RTP/UDP stream to the selected channel; a zero channel produces the channel-only
     /// error instead.
     /// </summary>
     object ADD_RTP_UDP_STREAM_OnPush_61(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1234;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1236;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1240;
                    // Only the channel index is passed; address and ports come through
                    // SET_SETTINGS_RTP_UDP_STREAM.
                    DEVICE . AddRTPUDPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Adds an MPEG RTP stream to the selected channel after checking that the channel is nonzero.
     /// </summary>
     object ADD_MPEG_RTP_STREAM_OnPush_62(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1245;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1247;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1251;
                    // Widens the ushort channel to int for the device call, as the other add
                    // handlers do.
                    DEVICE . AddMPEGRTPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
     /// <summary>
     /// Adds an MPEG UDP stream to the selected channel; like the other add handlers it ignores the
     /// stream selection.
     /// </summary>
     object ADD_MPEG_UDP_STREAM_OnPush_63(Object __EventInfo__)
     
         { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 1256;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue == 0) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1258;
                    STREAMMANAGEMENT_ERRORMESSAGE  .UpdateValue ( "Error: Selected Channel cannot be 0"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1262;
                    // Channel 5 gives AddMPEGUDPStream(5). Exceptions from the device call go to
                    // ObjectCatchHandler, not to the error message output.
                    DEVICE . AddMPEGUDPStream ( (int)( STREAM_MANAGEMENT_SELECT_CHANNEL  .UshortValue ) ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally
            { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module instance after the finally handler has run, as every handler here
            // does.
            return this;
            
        }
        
        
}
}
