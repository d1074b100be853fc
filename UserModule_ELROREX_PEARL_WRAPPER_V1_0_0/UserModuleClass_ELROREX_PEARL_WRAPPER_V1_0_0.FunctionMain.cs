/*
 * Runs the module's startup sequence. It first empties the create-event string globals, then
 * subscribes this class's handler methods to a long list of DEVICE events, then copies the
 * configured parameters onto DEVICE. After waiting for initialization to complete, it writes
 * DEVICE's resulting settings to the feedback outputs and sets DEVICE.Enable as the last step.
 * Because handlers are attached before any property is set and before Enable, any event DEVICE
 * raises during configuration or once enabled finds its handler already attached. Subscriptions,
 * parameters and feedback all go through the single shared DEVICE object, and each subscription
 * holds g_criticalSection while it is added.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : SplusObject
    {
        /// <summary>
        /// Entry point the S+ runtime calls once at module start. It returns the object it was
        /// given unchanged. An exception at any step goes to ObjectCatchHandler and skips every
        /// step after it, while subscriptions already added stay in place. ObjectFinallyHandler
        /// runs whether or not anything failed.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
            try
            {
                // The execution context must be obtained before any other statement, because every
                // step below writes its position into it.
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 1269;
                // Each create-event string global starts empty so that none of them holds content
                // before the handlers and inputs that use them can run. UpdateValue replaces the
                // whole string rather than appending to it.
                GSCREATEEVENTDURATIONSTRING  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1270;
                GSCREATEEVENTFOLDER  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1271;
                GSCREATEEVENTPASSWORD  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1272;
                GSCREATEEVENTTITLE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1273;
                GSCREATEEVENTUSERNAME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1275;
                // Every subscription below follows the same pattern: enter g_criticalSection, add
                // one handler, and leave in finally. The lock is therefore released even if the
                // add throws, and each add is serialized with any other code that takes the same
                // lock.
                try
                { g_criticalSection.Enter();
                // Connection state and port changes arrive as unsigned analog event args, so the
                // handler receives a numeric value rather than a string.
                DEVICE . OnConnectedStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONCONNECTEDSTATECHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1276;
                try
                { g_criticalSection.Enter();
                DEVICE . OnPortChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONPORTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1277;
                try
                { g_criticalSection.Enter();
                // Debug messages use their own event-args type, unlike the numeric debug-level
                // change subscribed next, which reuses the unsigned analog type.
                DEVICE . OnNewDebugMessage += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusDebugMessageEventArgs>(HANDLENEWDEBUGMESSAGE);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1278;
                try
                { g_criticalSection.Enter();
                DEVICE . OnDebugLevelChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONDEBUGLEVELCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1280;
                try
                { g_criticalSection.Enter();
                // The device identity fields from here through the product name (name,
                // description, location, serial, firmware parts, product id) all use string event
                // args. Each handler therefore receives text and not a number.
                DEVICE . OnDeviceNameChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONDEVICENAMECHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1281;
                try
                { g_criticalSection.Enter();
                DEVICE . OnUserProvidedDescriptionChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONUSERPROVIDEDDESCRIPTIONCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1282;
                try
                { g_criticalSection.Enter();
                DEVICE . OnUserProvidedLocationChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONUSERPROVIDEDLOCATIONCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1283;
                try
                { g_criticalSection.Enter();
                DEVICE . OnSerialNumberChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONSERIALNUMBERCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1284;
                try
                { g_criticalSection.Enter();
                DEVICE . OnFirmwareVersionChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONFIRMWAREVERSIONCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1285;
                try
                { g_criticalSection.Enter();
                DEVICE . OnFirmwareRevisionChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONFIRMWAREREVISIONCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1286;
                try
                { g_criticalSection.Enter();
                DEVICE . OnFirmwareFullStringChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONFIRMWAREFULLSTRINGCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1287;
                try
                { g_criticalSection.Enter();
                DEVICE . OnProductIdChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONPRODUCTIDCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1288;
                try
                { g_criticalSection.Enter();
                DEVICE . OnProductNameChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONPRODUCTNAMECHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1290;
                try
                { g_criticalSection.Enter();
                // Network settings and connection status are subscribed as a string group. The IP
                // address, netmask, gateway, DNS and MAC address each have a separate event and
                // handler.
                DEVICE . OnIpAddressChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONIPADDRESSCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1291;
                try
                { g_criticalSection.Enter();
                DEVICE . OnNetmaskChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONNETMASKCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1292;
                try
                { g_criticalSection.Enter();
                DEVICE . OnGatewayChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONGATEWAYCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1293;
                try
                { g_criticalSection.Enter();
                DEVICE . OnDNSChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONDNSCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1294;
                try
                { g_criticalSection.Enter();
                DEVICE . OnMacAddressChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONMACADDRESSCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1295;
                try
                { g_criticalSection.Enter();
                DEVICE . OnConnectionStatusChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONCONNECTIONSTATUSCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1297;
                try
                { g_criticalSection.Enter();
                // System health values (uptime, CPU load, CPU temperature and its threshold) are
                // all delivered as strings, so any numeric meaning is left to the handlers.
                DEVICE . OnSystemUptimeChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(HANDLEONSYSTEMUPTIMECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1298;
                try
                { g_criticalSection.Enter();
                DEVICE . OnCpuLoadChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(HANDLEONCPULOADCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1299;
                try
                { g_criticalSection.Enter();
                DEVICE . OnCpuTempChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(HANDLEONCPUTEMPCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1300;
                try
                { g_criticalSection.Enter();
                DEVICE . OnCpuTempThresholdChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(HANDLEONCPUTEMPTHRESHOLDCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1302;
                try
                { g_criticalSection.Enter();
                // External disk presence is a numeric event. The internal and external disk state
                // changes that follow share one disk-changed args type but go to separate
                // handlers.
                DEVICE . OnExternalDiskConnectedChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(HANDLEONEXTERNALDISKCONNECTEDCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1303;
                try
                { g_criticalSection.Enter();
                DEVICE . OnInternalDiskStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusDiskChangedEventArgs>(HANDLEONINTERNALDISKSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1304;
                try
                { g_criticalSection.Enter();
                DEVICE . OnExternalDiskStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusDiskChangedEventArgs>(HANDLEONEXTERNALDISKSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1308;
                try
                { g_criticalSection.Enter();
                // Input, output, channel, recorder, event and preset state changes each carry a
                // dedicated args type. This suggests each one carries more than a single value, so
                // the handlers must unpack the payload.
                DEVICE . OnInputStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusInputChangedEventArgs>(HANDLEONINPUTSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1309;
                try
                { g_criticalSection.Enter();
                DEVICE . OnOutputStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusOutputChangedEventArgs>(HANDLEONOUTPUTSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1310;
                try
                { g_criticalSection.Enter();
                DEVICE . OnChannelStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusChannelChangedEventArgs>(HANDLEONCHANNELSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1311;
                try
                { g_criticalSection.Enter();
                DEVICE . OnRecorderStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusRecorderChangedEventArgs>(HANDLEONRECORDERSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1312;
                try
                { g_criticalSection.Enter();
                // Event status changes share the SPlusElrorexEventChangedEventArgs type with the
                // current- and upcoming-event subscriptions further down, though each goes to a
                // different handler.
                DEVICE . OnEventStatusChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusElrorexEventChangedEventArgs>(HANDLEONEVENTSTATUSCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1313;
                try
                { g_criticalSection.Enter();
                DEVICE . OnPresetStateChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusPresetChangedEventArgs>(HANDLEONPRESETSTATECHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1315;
                try
                { g_criticalSection.Enter();
                // The count events (inputs, outputs, channels, recorders, presets, past and
                // scheduled events) all report a single unsigned analog value. A handler can use
                // it to size or bound the per-item data delivered by the state events above.
                DEVICE . OnInputsCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONINPUTSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1316;
                try
                { g_criticalSection.Enter();
                DEVICE . OnOutputsCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONOUTPUTSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1317;
                try
                { g_criticalSection.Enter();
                DEVICE . OnChannelsCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONCHANNELSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1318;
                try
                { g_criticalSection.Enter();
                DEVICE . OnRecordersCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONRECORDERSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1319;
                try
                { g_criticalSection.Enter();
                DEVICE . OnPresetsCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONPRESETSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1320;
                try
                { g_criticalSection.Enter();
                DEVICE . OnPastEventsCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONPASTEVENTSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1321;
                try
                { g_criticalSection.Enter();
                DEVICE . OnScheduledEventsCountChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONSCHEDULEDEVENTSCOUNTCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1323;
                try
                { g_criticalSection.Enter();
                // Current and upcoming event status reuse the event-changed args type, so a
                // handler receives the same shape of data for either slot.
                DEVICE . OnCurrentEventStatusChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusElrorexEventChangedEventArgs>(ONCURRENTEVENTSTATUSCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1324;
                try
                { g_criticalSection.Enter();
                DEVICE . OnUpComingEventStatusChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusElrorexEventChangedEventArgs>(ONUPCOMINGEVENTSTATUSCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1326;
                try
                { g_criticalSection.Enter();
                // Event creation success and event errors share one result args type, but they are
                // routed to separate handlers so the two outcomes can be told apart.
                DEVICE . OnEventCreated += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusElrorexEventResultEventArgs>(ONEVENTCREATEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1327;
                try
                { g_criticalSection.Enter();
                DEVICE . OnEventErrorState += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusElrorexEventResultEventArgs>(ONEVENTERRORSTATEHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1329;
                try
                { g_criticalSection.Enter();
                // The CMS provider change is reported as a numeric value through unsigned analog
                // args.
                DEVICE . OnCmsProviderChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONCMSPROVIDERCHANGEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1331;
                try
                { g_criticalSection.Enter();
                // Input and channel audio levels share one args type but feed separate handlers.
                DEVICE . OnInputAudioLevelChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusAudioLevelChangedEventArgs>(HANDLEONINPUTAUDIOLEVELCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1332;
                try
                { g_criticalSection.Enter();
                DEVICE . OnChannelAudioLevelChanged += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusAudioLevelChangedEventArgs>(HANDLEONCHANNELAUDIOLEVELCHANGED);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1334;
                try
                { g_criticalSection.Enter();
                // Preset recall is reported three ways: a numeric recalled value, a string
                // message, and a separate notice that the recall will reboot the device.
                DEVICE . OnPresetRecalled += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs>(ONPRESETRECALLEDHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1335;
                try
                { g_criticalSection.Enter();
                DEVICE . OnPresetRecallMessage += new System.EventHandler<Elrorex.Pearl.CrestronModule.SPlusStringEventArgs>(ONPRESETRECALLMESSAGEHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1336;
                try
                { g_criticalSection.Enter();
                // Unlike every other subscription here, this one uses the non-generic
                // System.EventHandler. Its handler therefore receives plain EventArgs with no
                // payload beyond the fact that the event fired.
                DEVICE . OnPresetRecallWillReboot += new System.EventHandler(ONPRESETRECALLWILLREBOOTHANDLER);}
                finally {g_criticalSection.Leave(); } 
                __context__.SourceCodeLine = 1338;
                // DEVICE is given this module's symbol instance name before any connection setting
                // is applied. The double ToString turns the CrestronString into a plain .NET
                // string for the property.
                DEVICE .SymbolInstance = ((CrestronString)GetSymbolInstanceName().ToString()).ToString(); 
                __context__.SourceCodeLine = 1339;
                // The address is only overwritten when the parameter is non-empty. With an empty
                // ADDRESS_PARAM, DEVICE.Address keeps whatever value it already holds, and that
                // value is what the address feedback reports later.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (((CrestronString)ADDRESS_PARAM != ""))  ))  ) 
                    { 
                    __context__.SourceCodeLine = 1341;
                    DEVICE . Address = ((CrestronString)ADDRESS_PARAM  .ToString()).ToString() ; 
                    } 
                
                __context__.SourceCodeLine = 1344;
                // A port of 0 counts as not set, so DEVICE.Port is left as it was. Any value above
                // 0 is copied as a ushort; for example, PORT_PARAM 443 sets DEVICE.Port to 443.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((PORT_PARAM  .Value > 0))  ))  ) 
                    { 
                    __context__.SourceCodeLine = 1346;
                    DEVICE . Port = (ushort) ( PORT_PARAM.Value ) ; 
                    } 
                
                __context__.SourceCodeLine = 1349;
                // Username follows the same rule as the address: an empty parameter leaves
                // DEVICE.Username unchanged instead of clearing it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (((CrestronString)USERNAME_PARAM != ""))  ))  ) 
                    { 
                    __context__.SourceCodeLine = 1351;
                    DEVICE . Username = ((CrestronString)USERNAME_PARAM  .ToString()).ToString() ; 
                    } 
                
                __context__.SourceCodeLine = 1354;
                // Password follows the same non-empty rule, so an empty parameter never blanks a
                // value DEVICE already holds.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (((CrestronString)PASSWORD_PARAM != ""))  ))  ) 
                    { 
                    __context__.SourceCodeLine = 1356;
                    DEVICE . Password = ((CrestronString)PASSWORD_PARAM  .ToString()).ToString() ; 
                    } 
                
                __context__.SourceCodeLine = 1359;
                // Unlike the settings above, UseHttps is copied without any check. A parameter
                // value of 0 therefore always overwrites DEVICE.UseHttps with 0.
                DEVICE . UseHttps = (ushort) ( USEHTTPS_PARAM.Value ) ; 
                __context__.SourceCodeLine = 1361;
                // Blocks until program initialization is complete. All feedback writes and the
                // final enable happen only after that point.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 1363;
                // Feedback from here on is read back from DEVICE, not from the parameters. Any
                // setting a parameter skipped is reported with DEVICE's own current value.
                DEBUG_LEVEL_FEEDBACK . Value = (ushort) ( DEVICE.DebugLevel ) ; 
                __context__.SourceCodeLine = 1365;
                DEVICE_ADDRESS_FEEDBACK  .UpdateValue ( DEVICE . Address  ) ; 
                __context__.SourceCodeLine = 1366;
                PORT_FEEDBACK . Value = (ushort) ( DEVICE.Port ) ; 
                __context__.SourceCodeLine = 1367;
                // The port is published twice, as a numeric analog and as DEVICE's own string
                // form. Panels that expect either type can show it.
                PORT_STRING_FEEDBACK  .UpdateValue ( DEVICE . PortString  ) ; 
                __context__.SourceCodeLine = 1369;
                USERNAME_FEEDBACK  .UpdateValue ( DEVICE . Username  ) ; 
                __context__.SourceCodeLine = 1370;
                // Username and password feedback echo exactly what DEVICE holds after the
                // parameter step. This may be a value set before FunctionMain ran if the matching
                // parameter was empty.
                PASSWORD_FEEDBACK  .UpdateValue ( DEVICE . Password  ) ; 
                __context__.SourceCodeLine = 1372;
                // Only one of the two protocol feedbacks is written here, and it is set to 1. For
                // example, when UseHttps is 1, USE_HTTPS_FEEDBACK becomes 1 and USE_HTTP_FEEDBACK
                // is not touched, so it keeps whatever value it already had.
                if ( Functions.TestForTrue  ( ( DEVICE.UseHttps )  ))  
                    { 
                    __context__.SourceCodeLine = 1374;
                    USE_HTTPS_FEEDBACK . Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1378;
                    USE_HTTP_FEEDBACK . Value = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1381;
                // Enable is set last, after every handler is attached, every setting is applied
                // and every feedback is written. Whatever DEVICE does when enabled therefore
                // starts from a fully configured object.
                DEVICE . Enable = (ushort) ( ENABLE.Value ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            // The same object passed in is returned, whether or not an exception was caught above.
            return __obj__;
        }
        
    }
}
