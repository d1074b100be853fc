/*
 * Copies state reported by an Elrorex.Pearl.CrestronModule.SPlusElrorexPearl device object onto
 * this S+ module's outputs, with one public handler per device event. Every handler casts the
 * sender to the device type, gets an execution context from
 * SplusSimplSharpDelegateThreadStartCode, sets SourceCodeLine markers between steps and writes
 * outputs, then calls ObjectFinallyHandler in a finally block, which runs whether or not a write
 * throws. Numeric event data is cast to ushort and assigned to an output's Value, while text goes
 * through UpdateValue. The input, output and channel handlers route per-item data into indexed
 * output arrays, and the channel handler flattens per-channel publisher and layout slots into
 * single flat arrays.
 */
using Crestron.Logos.SplusLibrary;

namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Mirrors the numeric connection state carried in ARGS.Data onto CONNECTED, cast to
        /// ushort.
        /// </summary>
        public void ONCONNECTEDSTATECHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS)
        {
            // This cast sits outside the try block. A sender of any other type throws here, before
            // a context exists and before the finally block that calls ObjectFinallyHandler is
            // entered. Every handler below has the same layout.
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                // The context is created before any SourceCodeLine marker is set, and each later
                // step in the handler writes to this same object.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 391;
                CONNECTED.Value = (ushort)(ARGS.Data);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Unlike the other handlers, this one takes nothing from ARGS. It reads PortString and
        /// Port from the device object, so both outputs show the device's values as they stand when
        /// the handler runs.
        /// </summary>
        public void ONPORTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 396;
                PORT_STRING_FEEDBACK  .UpdateValue ( DEVICE . PortString ) ; 
                __context__.SourceCodeLine = 397;
                // The numeric port goes to an analog output, cast to ushort, next to the text form
                // written just above. The two come from separate device properties and are not
                // derived from each other.
                PORT_FEEDBACK.Value = (ushort)(DEVICE.Port);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Forwards a device debug message to DEBUG_MESSAGE, in the form returned by
        /// GetSimplFriendlyString rather than as raw event data.
        /// </summary>
        public void HANDLENEWDEBUGMESSAGE(object __sender__, Elrorex.Pearl.CrestronModule.SPlusDebugMessageEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 402;
                // The body runs only while ARGS.Length is greater than zero. An empty message
                // therefore writes nothing, and DEBUG_MESSAGE keeps its previous text.
                while ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Functions.BoolToInt (  ARGS . Length > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 404;
                    DEBUG_MESSAGE  .UpdateValue ( ARGS . GetSimplFriendlyString ( )  ) ; 
                    __context__.SourceCodeLine = 402;
                    } 
                
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Reports the device's current debug level as an analog value, cast from ARGS.Data.
        /// </summary>
        public void ONDEBUGLEVELCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 410;
                DEBUG_LEVEL_FEEDBACK.Value = (ushort)(ARGS.Data);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// From here on, each string identity handler passes ARGS.Data to its serial output
        /// unchanged. Nothing is filtered, so whatever text the device reports, an empty string
        /// included, replaces the previous value.
        /// </summary>
        public void ONDEVICENAMECHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 415;
                DEVICE_NAME  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pass-through as the device name handler, feeding SERIAL_NUMBER.
        /// </summary>
        public void ONSERIALNUMBERCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 420;
                SERIAL_NUMBER  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        } 
        /// <summary>
        /// Writes the short firmware version text. The full firmware string and the revision have
        /// their own handlers and outputs further down.
        /// </summary>
        public void ONFIRMWAREVERSIONCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 425;
                FIRMWARE_VERSION  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Publishes the IP address the device reports about itself as text on REPORTED_IPADDRESS.
        /// This is separate from any address the module was configured with.
        /// </summary>
        public void ONIPADDRESSCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 430;
                REPORTED_IPADDRESS  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Network mask as reported by the device, passed through as text.
        /// </summary>
        public void ONNETMASKCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 435;
                NETMASK  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Default gateway as reported by the device, passed through as text.
        /// </summary>
        public void ONGATEWAYCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 440;
                GATEWAY  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// DNS setting as reported by the device, passed through as a single string.
        /// </summary>
        public void ONDNSCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 445;
                DNS  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// MAC address text goes to the output named MAC_ADDRESSS, spelled as declared.
        /// </summary>
        public void ONMACADDRESSCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 450;
                MAC_ADDRESSS  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Connection status arrives as a string event. It is distinct from the numeric CONNECTED
        /// state set by the connected-state handler, and each is updated only by its own event.
        /// </summary>
        public void ONCONNECTIONSTATUSCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 455;
                CONNECTION_STATUS  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// User-provided description, copied verbatim to DEVICE_USERPROVIDEDDESCRIPTION.
        /// </summary>
        public void ONUSERPROVIDEDDESCRIPTIONCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 460;
                DEVICE_USERPROVIDEDDESCRIPTION  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// User-provided location, copied verbatim to DEVICE_USERPROVIDEDLOCATION.
        /// </summary>
        public void ONUSERPROVIDEDLOCATIONCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 464;
                DEVICE_USERPROVIDEDLOCATION  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Full firmware string, kept on its own output beside FIRMWARE_VERSION and
        /// FIRMWARE_REVISION.
        /// </summary>
        public void ONFIRMWAREFULLSTRINGCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 468;
                FIRMWARE_FULLSTRING  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Firmware revision text, copied verbatim.
        /// </summary>
        public void ONFIRMWAREREVISIONCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 472;
                FIRMWARE_REVISION  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Product identifier arrives as a string event and is written as text, not as an analog
        /// value.
        /// </summary>
        public void ONPRODUCTIDCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 476;
                PRODUCT_ID  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Product name text, copied verbatim.
        /// </summary>
        public void ONPRODUCTNAMECHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 480;
                PRODUCT_NAME  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// System uptime arrives as a string event, so it is written to a serial output as text and
        /// not converted to a number here.
        /// </summary>
        public void HANDLEONSYSTEMUPTIMECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 484;
                SYSTEM_UPTIME  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// CPU load arrives as text and is written to SYSTEM_CPULOAD as text. Any formatting of the
        /// number comes from the device library.
        /// </summary>
        public void HANDLEONCPULOADCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 488;
                SYSTEM_CPULOAD  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        } 
        /// <summary>
        /// CPU temperature text, written as delivered.
        /// </summary>
        public void HANDLEONCPUTEMPCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 492;
                SYSTEM_CPUTEMP  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        } 
        /// <summary>
        /// CPU temperature threshold text, written as delivered. It is not compared with
        /// SYSTEM_CPUTEMP anywhere in these handlers.
        /// </summary>
        public void HANDLEONCPUTEMPTHRESHOLDCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 496;
                SYSTEM_CPUTEMP_THRESHOLD  .UpdateValue ( ARGS . Data  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        } 
        /// <summary>
        /// Reports whether an external disk is connected, as a ushort value from ARGS.Data.
        /// Capacity and state details come from the separate disk-state event below.
        /// </summary>
        public void HANDLEONEXTERNALDISKCONNECTEDCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 501;
                EXTERNAL_DISK_CONNECTED_FEEDBACK.Value = (ushort)(ARGS.Data);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        } 
        /// <summary>
        /// Fans one SPlusDiskChangedEventArgs out to eight external-disk outputs. Sizes and strings
        /// use UpdateValue, and the percentages and numeric disk state are cast to ushort.
        /// </summary>
        public void HANDLEONEXTERNALDISKSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusDiskChangedEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 505;
                EXTERNAL_FREE_DISK_SPACE  .UpdateValue ( ARGS . FreeDiskSpace  ) ; 
                __context__.SourceCodeLine = 506;
                EXTERNAL_USED_DISK_SPACE  .UpdateValue ( ARGS . UsedDiskSpace  ) ; 
                __context__.SourceCodeLine = 507;
                EXTERNAL_TOTAL_DISK_SPACE  .UpdateValue ( ARGS . TotalDiskSpace  ) ; 
                __context__.SourceCodeLine = 508;
                // The free and used percentages are sent as separate analog values. This handler
                // does not compute one from the other.
                EXTERNAL_FREE_DISK_SPACE_PERCENT.Value = (ushort)(ARGS.FreeDiskSpacePercent);
                __context__.SourceCodeLine = 509;
                EXTERNAL_USED_DISK_SPACE_PERCENT.Value = (ushort)(ARGS.UsedDiskSpacePercent);
                __context__.SourceCodeLine = 510;
                // The disk state is published twice: as text here, and as a numeric code on
                // EXTERNAL_DISK_STATE_FEEDBACK on the next write.
                EXTERNAL_DISK_STATE_STRING  .UpdateValue ( ARGS . DiskStateString  ) ; 
                __context__.SourceCodeLine = 511;
                EXTERNAL_DISK_STATE_FEEDBACK.Value = (ushort)(ARGS.DiskState);
                __context__.SourceCodeLine = 512;
                // Used space also goes out as preformatted text from UsedDiskSpacePercentString,
                // alongside the analog used percentage written above.
                EXTERNAL_DISK_USAGE_PERCENT  .UpdateValue ( ARGS . UsedDiskSpacePercentString  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Does the same as the external-disk handler for the internal disk, minus the disk state
        /// string and numeric state, which have no internal outputs here.
        /// </summary>
        public void HANDLEONINTERNALDISKSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusDiskChangedEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 516;
                INTERNAL_FREE_DISK_SPACE  .UpdateValue ( ARGS . FreeDiskSpace  ) ; 
                __context__.SourceCodeLine = 517;
                INTERNAL_USED_DISK_SPACE  .UpdateValue ( ARGS . UsedDiskSpace  ) ; 
                __context__.SourceCodeLine = 518;
                INTERNAL_TOTAL_DISK_SPACE  .UpdateValue ( ARGS . TotalDiskSpace  ) ; 
                __context__.SourceCodeLine = 519;
                INTERNAL_FREE_DISK_SPACE_PERCENT.Value = (ushort)(ARGS.FreeDiskSpacePercent);
                __context__.SourceCodeLine = 520;
                INTERNAL_USED_DISK_SPACE_PERCENT.Value = (ushort)(ARGS.UsedDiskSpacePercent);
                __context__.SourceCodeLine = 521;
                // Text form of the used percentage, next to the analog
                // INTERNAL_USED_DISK_SPACE_PERCENT.
                INTERNAL_DISK_USAGE_PERCENT  .UpdateValue ( ARGS . UsedDiskSpacePercentString  ) ; 
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Writes one input's details into slot InputNumber of each INPUT_* array. The arrays are
        /// indexed directly by the device's input number, starting at 1.
        /// </summary>
        public void HANDLEONINPUTSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusInputChangedEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 527;
                // Only input numbers 1 through 25 are accepted. For example, InputNumber 0 or 26
                // skips the whole block and leaves every INPUT_* output unchanged.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.TestForTrue( Functions.BoolToInt (  ARGS . InputNumber > 0 )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Functions.BoolToInt (  ARGS . InputNumber <= 25 ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 529;
                    INPUT_NAME[ARGS.InputNumber].UpdateValue( ARGS.InputName  ) ; 
                    __context__.SourceCodeLine = 530;
                    INPUT_PREVIEW_URL[ARGS.InputNumber].UpdateValue( ARGS.PreviewUrl  ) ; 
                    __context__.SourceCodeLine = 531;
                    // The IsAudio and IsVideo flags are cast to ushort and written to per-input
                    // outputs, one flag each.
                    INPUT_ISAUDIO[ ARGS . InputNumber].Value = (ushort)(ARGS.IsAudio);
                    __context__.SourceCodeLine = 532;
                    INPUT_ISVIDEO[ ARGS . InputNumber].Value = (ushort)(ARGS.IsVideo);
                    __context__.SourceCodeLine = 533;
                    INPUT_RESOLUTION[ARGS.InputNumber].UpdateValue( ARGS.Resolution  ) ; 
                    __context__.SourceCodeLine = 534;
                    // The input type goes out twice: as text here, and as the numeric TypeFeedback
                    // on INPUT_TYPE two writes later.
                    INPUT_TYPE_STRING[ARGS.InputNumber].UpdateValue( ARGS.Type  ) ; 
                    __context__.SourceCodeLine = 535;
                    INPUT_TYPE[ ARGS . InputNumber].Value = (ushort)(ARGS.TypeFeedback);
                    __context__.SourceCodeLine = 536;
                    INPUT_HASSIGNAL[ ARGS . InputNumber].Value = (ushort)(ARGS.HasSignal);
                    } 
                
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Writes one output's details into slot OutputNumber of each OUTPUT_* array. The scheme
        /// matches the input handler, with its own, smaller range.
        /// </summary>
        public void HANDLEONOUTPUTSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusOutputChangedEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 542;
                // Only output numbers 1 through 5 are accepted. OutputNumber 0 or 6 writes nothing
                // to any OUTPUT_* output.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.TestForTrue( Functions.BoolToInt (  ARGS . OutputNumber > 0 )) && Crestron.Logos.SplusLibrary.Functions.TestForTrue( Functions.BoolToInt (  ARGS . OutputNumber <= 5 ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 544;
                    OUTPUT_NAME[ARGS.OutputNumber].UpdateValue( ARGS.OutputName  ) ; 
                    __context__.SourceCodeLine = 545;
                    OUTPUT_PREVIEW_URL[ARGS.OutputNumber].UpdateValue( ARGS.PreviewUrl  ) ; 
                    __context__.SourceCodeLine = 546;
                    OUTPUT_ISAUDIO[ ARGS . OutputNumber].Value = (ushort)(ARGS.IsAudio);
                    __context__.SourceCodeLine = 547;
                    OUTPUT_ISVIDEO[ ARGS . OutputNumber].Value = (ushort)(ARGS.IsVideo);
                    __context__.SourceCodeLine = 548;
                    OUTPUT_RESOLUTION[ARGS.OutputNumber].UpdateValue( ARGS.Resolution  ) ; 
                    __context__.SourceCodeLine = 549;
                    // Resolution is written twice: plain on OUTPUT_RESOLUTION, and with the rate
                    // on OUTPUT_RESOLUTIONANDRATE.
                    OUTPUT_RESOLUTIONANDRATE[ARGS.OutputNumber].UpdateValue( ARGS.ResolutionAndRate  ) ; 
                    __context__.SourceCodeLine = 550;
                    OUTPUT_TYPE_STRING[ARGS.OutputNumber].UpdateValue( ARGS.Type  ) ; 
                    __context__.SourceCodeLine = 551;
                    OUTPUT_TYPE[ ARGS . OutputNumber].Value = (ushort)(ARGS.TypeFeedback);
                    __context__.SourceCodeLine = 552;
                    OUTPUT_HASSIGNAL[ ARGS . OutputNumber].Value = (ushort)(ARGS.HasSignal);
                    __context__.SourceCodeLine = 553;
                    // The routed source is given as a numeric channel number here and as text on
                    // OUTPUT_SOURCE_STRING.
                    OUTPUT_SOURCE[ ARGS . OutputNumber].Value = (ushort)(ARGS.SourceChannelNumber);
                    __context__.SourceCodeLine = 554;
                    OUTPUT_SOURCE_STRING[ARGS.OutputNumber].UpdateValue( ARGS.Source  ) ; 
                    } 
                
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Publishes one channel's state. Per-channel outputs are indexed by ChannelNumber, while
        /// the five publisher slots and ten layout slots of every channel share flat arrays, each
        /// channel owning a fixed block.
        /// </summary>
        public void HANDLEONCHANNELSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusChannelChangedEventArgs ARGS)
        {
            @Elrorex.Pearl.CrestronModule.SPlusElrorexPearl DEVICE = (Elrorex.Pearl.CrestronModule.SPlusElrorexPearl)__sender__;
            // This counter drives both the publisher loop, from 1 to 5, and the layout loop, from
            // 1 to 10. Each loop resets it at its start.
            ushort LOCALPUBLISHERCOUNTER = 0;
            ushort LOCALPUBLISHERINDEX = 0;
            ushort LOCALLAYOUTINDEX = 0;
            
            // These hold the step for the two loops, chosen from their start and end values below.
            int STEPVAL48 = 0;
            int STEPVAL50 = 0;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 564;
                // Base offset of this channel's block of five publisher slots. For example,
                // channel 1 gives base 0 and slots 1 to 5, and channel 3 gives base 10 and slots
                // 11 to 15.
                LOCALPUBLISHERINDEX = (ushort) ( (ARGS.ChannelNumber - 1) * 5 ) ; 
                __context__.SourceCodeLine = 565;
                // Base offset of this channel's block of ten layout slots. For example, channel 1
                // gives base 0 and slots 1 to 10, and channel 3 gives base 20 and slots 21 to 30.
                LOCALLAYOUTINDEX = (ushort) ( (ARGS.ChannelNumber - 1) * 10 ) ; 
                __context__.SourceCodeLine = 567;
                // ChannelNumber is used directly as the index here and in the other per-channel
                // writes. The input and output handlers have a range check before their writes,
                // but this handler has none.
                CHANNEL_NAME[ARGS.ChannelNumber].UpdateValue( ARGS.ChannelName  ) ; 
                __context__.SourceCodeLine = 568;
                CHANNEL_PREVIEW_URL[ARGS.ChannelNumber].UpdateValue( ARGS.PreviewUrl  ) ; 
                __context__.SourceCodeLine = 570;
                // The publisher count and the all-streams-active flag are per-channel values,
                // indexed by ChannelNumber and not by the flat publisher offset.
                CHANNEL_PUBLISHER_COUNT[ ARGS . ChannelNumber].Value = (ushort)(ARGS.PublisherInformation.PublisherCount);
                __context__.SourceCodeLine = 571;
                CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK[ ARGS . ChannelNumber].Value = (ushort)(ARGS.PublisherInformation.AllStreamsActive);
                __context__.SourceCodeLine = 573;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)( 5 ) ;
                
                // The start is 1 and the end is 5, so the step always comes out as +1, and the
                // loop condition takes its ascending branch.
                if ( __FN_FORSTART_VAL__1 < __FN_FOREND_VAL__1 )
                    STEPVAL48 = 1;
                else 
                    if ( __FN_FORSTART_VAL__1 > __FN_FOREND_VAL__1 )
                        STEPVAL48  = -1 ;
                    else
                        STEPVAL48 = 0;
                // The counter runs 1, 2, 3, 4, 5. Once it reaches 6 it fails the upper-bound test
                // and the loop ends.
                for ( LOCALPUBLISHERCOUNTER  = __FN_FORSTART_VAL__1; (STEPVAL48 > 0)  ? ( (LOCALPUBLISHERCOUNTER  >= __FN_FORSTART_VAL__1) && (LOCALPUBLISHERCOUNTER  <= __FN_FOREND_VAL__1) ) : ( (LOCALPUBLISHERCOUNTER  <= __FN_FORSTART_VAL__1) && (LOCALPUBLISHERCOUNTER  >= __FN_FOREND_VAL__1) ) ; LOCALPUBLISHERCOUNTER  += (ushort)STEPVAL48)
                    { 
                    __context__.SourceCodeLine = 575;
                    // Each slot index is the base plus the 1-based publisher number, and the same
                    // number is passed to the PublisherInformation getters. For example, channel
                    // 2, publisher 4 writes slot 5 + 4 = 9.
                    CHANNEL_PUBLISHER_STREAMINGTYPE[ (int)( LOCALPUBLISHERINDEX + LOCALPUBLISHERCOUNTER ) ] .UpdateValue ( ARGS . PublisherInformation . GetStreamingType ( (ushort)( LOCALPUBLISHERCOUNTER ) )  ) ; 
                    __context__.SourceCodeLine = 576;
                    CHANNEL_PUBLISHER_STREAMINGNAME[ (int)( LOCALPUBLISHERINDEX + LOCALPUBLISHERCOUNTER ) ] .UpdateValue ( ARGS . PublisherInformation . GetStreamName ( (ushort)( LOCALPUBLISHERCOUNTER ) )  ) ; 
                    __context__.SourceCodeLine = 577;
                    CHANNEL_STREAM_DURATION[ (int)( LOCALPUBLISHERINDEX + LOCALPUBLISHERCOUNTER ) ] .UpdateValue ( ARGS . PublisherInformation . GetStreamDuration ( (ushort)( LOCALPUBLISHERCOUNTER ) )  ) ; 
                    __context__.SourceCodeLine = 578;
                    // Streaming state and streaming type each go out twice per slot: as a numeric
                    // feedback value and as text. Both pairs come from separate getters on
                    // PublisherInformation.
                    CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK[ LOCALPUBLISHERINDEX + LOCALPUBLISHERCOUNTER].Value = (ushort)(ARGS.PublisherInformation.GetStreamingStateFeedback(LOCALPUBLISHERCOUNTER));
                    __context__.SourceCodeLine = 579;
                    CHANNEL_PUBLISHER_STREAMINGSTATE[ (int)( LOCALPUBLISHERINDEX + LOCALPUBLISHERCOUNTER ) ] .UpdateValue ( ARGS . PublisherInformation . GetStreamingState ( (ushort)( LOCALPUBLISHERCOUNTER ) )  ) ; 
                    __context__.SourceCodeLine = 580;
                    CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK[ LOCALPUBLISHERINDEX + LOCALPUBLISHERCOUNTER].Value = (ushort)(ARGS.PublisherInformation.GetStreamingTypeFeedback(LOCALPUBLISHERCOUNTER));
                    __context__.SourceCodeLine = 573;
                    }
                
                __context__.SourceCodeLine = 583;
                // Layout data starts with the per-channel active layout name and number and the
                // layout count, all indexed by ChannelNumber.
                CHANNEL_ACTIVE_LAYOUT_NAME[ ARGS . ChannelNumber].UpdateValue ( ARGS . LayoutInformation . ActiveLayoutName  ) ; 
                __context__.SourceCodeLine = 584;
                CHANNEL_ACTIVE_LAYOUT_FEEDBACK[ ARGS . ChannelNumber].Value = (ushort)(ARGS.LayoutInformation.ActiveLayoutNumber);
                __context__.SourceCodeLine = 585;
                CHANNEL_LAYOUT_COUNT[ ARGS . ChannelNumber].Value = (ushort)(ARGS.LayoutInformation.LayoutCount);
                __context__.SourceCodeLine = 586;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)( 10 ) ;
                
                // The start is 1 and the end is 10, so this step is always +1 as well.
                if ( __FN_FORSTART_VAL__2 < __FN_FOREND_VAL__2 )
                    STEPVAL50 = 1;
                else 
                    if ( __FN_FORSTART_VAL__2 > __FN_FOREND_VAL__2 )
                        STEPVAL50  = -1 ;
                    else
                        STEPVAL50 = 0;
                // The publisher counter is reused as the layout counter. The assignment at the
                // loop start resets it from 6, its value after the first loop, to 1.
                for ( LOCALPUBLISHERCOUNTER  = __FN_FORSTART_VAL__2; (STEPVAL50 > 0)  ? ( (LOCALPUBLISHERCOUNTER  >= __FN_FORSTART_VAL__2) && (LOCALPUBLISHERCOUNTER  <= __FN_FOREND_VAL__2) ) : ( (LOCALPUBLISHERCOUNTER  <= __FN_FORSTART_VAL__2) && (LOCALPUBLISHERCOUNTER  >= __FN_FOREND_VAL__2) ) ; LOCALPUBLISHERCOUNTER  += (ushort)STEPVAL50)
                    { 
                    __context__.SourceCodeLine = 588;
                    // Layout slot is the layout base plus the 1-based layout number. For example,
                    // channel 2, layout 7 writes slot 10 + 7 = 17, and GetLayoutName and
                    // GetPreviewUrl receive 7.
                    CHANNEL_LAYOUT_NAME[ (int)( LOCALLAYOUTINDEX + LOCALPUBLISHERCOUNTER ) ] .UpdateValue ( ARGS . LayoutInformation . GetLayoutName ( (ushort)( LOCALPUBLISHERCOUNTER ) )  ) ; 
                    __context__.SourceCodeLine = 589;
                    CHANNEL_LAYOUT_PREVIEW_URL[ (int)( LOCALLAYOUTINDEX + LOCALPUBLISHERCOUNTER ) ] .UpdateValue ( ARGS . LayoutInformation . GetPreviewUrl ( (ushort)( LOCALPUBLISHERCOUNTER ) )  ) ; 
                    __context__.SourceCodeLine = 586;
                    }
                
            }
            finally
            {
                ObjectFinallyHandler();
            }
        } 
    }
}
