/*
 * Copies status pushed by the device library into this module's outputs, and turns input signals
 * into commands on the shared DEVICE object. Library callbacks start with
 * SplusSimplSharpDelegateThreadStartCode and release in ObjectFinallyHandler() inside a finally,
 * with no catch, so an exception still leaves the method after cleanup. Signal handlers start with
 * SplusThreadStartCode(signalArgs), send exceptions to ObjectCatchHandler, and release with
 * ObjectFinallyHandler(signalArgs). Indexed outputs are picked by the recorder, event, preset or
 * audio index carried in the event args, so those numbers must fit the output arrays. Plain
 * counters and single-slot outputs are overwritten with whatever the latest event carries.
 */
#pragma warning disable 109
namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0 {
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : Crestron.Logos.SplusObjects.SplusObject {
        /// <summary>
        /// Publishes one recorder's name, state, flags and duration at the slot given by
        /// RecorderNumber. Unlike the event and preset handlers, it does no range check, so
        /// RecorderNumber must already be a valid index into every recorder array. When the
        /// recorder is also a channel, the channel arrays get the same values at that same index.
        /// </summary>
        public void HANDLEONRECORDERSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusRecorderChangedEventArgs ARGS) {
            try {
                // Gets the execution context that this callback runs under. Each SourceCodeLine
                // write after it records the statement now running in that context.
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 595;
                ((Crestron.Logos.SplusObjects.CrestronString)RECORDER_NAME[(int)ARGS.RecorderNumber]).UpdateValue(ARGS.RecorderName);
                context.SourceCodeLine = 596;
                ((Crestron.Logos.SplusObjects.CrestronString)RECORDER_STATE[(int)ARGS.RecorderNumber]).UpdateValue(ARGS.State);
                context.SourceCodeLine = 597;
                // StateFeedback is the numeric form of the state text written just above, so a
                // panel can test it without parsing strings.
                RECORDER_STATE_FEEDBACK[(int)ARGS.RecorderNumber].Value = ARGS.StateFeedback;
                context.SourceCodeLine = 598;
                // The (int) casts turn the library's flag values into analog output values; a
                // recorder that records shows 1 here, and 0 otherwise.
                RECORDER_IS_MULTISOURCE[(int)ARGS.RecorderNumber].Value = (int)ARGS.IsMultiSource;
                context.SourceCodeLine = 599;
                RECORDER_IS_RECORDING[(int)ARGS.RecorderNumber].Value = (int)ARGS.IsRecording;
                context.SourceCodeLine = 600;
                ((Crestron.Logos.SplusObjects.CrestronString)RECORDER_DURATION[(int)ARGS.RecorderNumber]).UpdateValue(ARGS.Duration);
                context.SourceCodeLine = 602;
                // TestForTrue treats any nonzero value as true, so only a nonzero
                // RecorderIsChannel mirrors the data into the channel outputs.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(ARGS.RecorderIsChannel)) {
                    context.SourceCodeLine = 604;
                    ((Crestron.Logos.SplusObjects.CrestronString)CHANNEL_RECORDER_DURATION[(int)ARGS.RecorderNumber]).UpdateValue(ARGS.Duration);
                    context.SourceCodeLine = 605;
                    CHANNEL_IS_RECORDING_FEEDBACK[(int)ARGS.RecorderNumber].Value = (int)ARGS.IsRecording;
                    context.SourceCodeLine = 606;
                    CHANNEL_RECORDER_STATE_FEEDBACK[(int)ARGS.RecorderNumber].Value = ARGS.StateFeedback;
                    context.SourceCodeLine = 607;
                    ((Crestron.Logos.SplusObjects.CrestronString)CHANNEL_RECORDER_STATE[(int)ARGS.RecorderNumber]).UpdateValue(ARGS.State);
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Sorts one event update into the scheduled list or the past list by its numeric status.
        /// Event numbers outside 1..10 are dropped before any output is touched. A status that is
        /// neither scheduled nor finished changes nothing here, so those slots keep their last
        /// values.
        /// </summary>
        public void HANDLEONEVENTSTATUSCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusElrorexEventChangedEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 613;
                // The nested BoolToInt/TestForTrue wrappers reduce to EventNumber < 1 ||
                // EventNumber > 10. For example, EventNumber 0 or 11 returns at once, while 10
                // passes.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt((ARGS.EventNumber < 1))) || Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt((ARGS.EventNumber > 10)))))) {
                    context.SourceCodeLine = 615;
                    return;
                }
                context.SourceCodeLine = 618;
                // The StatusFeedback number, not the Status text, picks the list. For example,
                // event 3 with the scheduled status overwrites slot 3 of every SCHEDULED_EVENT_*
                // output.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(ARGS.StatusFeedback == Elrorex.Pearl.CrestronModule.SPlusElrorexPearl.EventStatusScheduled))) {
                    context.SourceCodeLine = 620;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCHEDULED_EVENT_TITLE[(int)ARGS.EventNumber]).UpdateValue(ARGS.EventTitle);
                    context.SourceCodeLine = 621;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCHEDULED_EVENT_STARTTIME[(int)ARGS.EventNumber]).UpdateValue(ARGS.EventStartTime);
                    context.SourceCodeLine = 622;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCHEDULED_EVENT_ENDTIME[(int)ARGS.EventNumber]).UpdateValue(ARGS.EventEndTime);
                    context.SourceCodeLine = 623;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCHEDULED_EVENT_STATUS[(int)ARGS.EventNumber]).UpdateValue(ARGS.Status);
                    context.SourceCodeLine = 624;
                    // The numeric status is stored next to the status text so both stay in step
                    // for the same slot.
                    SCHEDULED_EVENT_STATUS_FEEDBACK[(int)ARGS.EventNumber].Value = ARGS.StatusFeedback;
                    context.SourceCodeLine = 625;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCHEDULED_EVENT_TAGS[(int)ARGS.EventNumber]).UpdateValue(ARGS.Tags);
                } else {
                    context.SourceCodeLine = 627;
                    // Checked only when the status is not scheduled; a finished event writes the
                    // same six fields into the PAST_EVENT_* arrays instead.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(ARGS.StatusFeedback == Elrorex.Pearl.CrestronModule.SPlusElrorexPearl.EventStatusFinished))) {
                        context.SourceCodeLine = 629;
                        ((Crestron.Logos.SplusObjects.CrestronString)PAST_EVENT_TITLE[(int)ARGS.EventNumber]).UpdateValue(ARGS.EventTitle);
                        context.SourceCodeLine = 630;
                        ((Crestron.Logos.SplusObjects.CrestronString)PAST_EVENT_STARTTIME[(int)ARGS.EventNumber]).UpdateValue(ARGS.EventStartTime);
                        context.SourceCodeLine = 631;
                        ((Crestron.Logos.SplusObjects.CrestronString)PAST_EVENT_ENDTIME[(int)ARGS.EventNumber]).UpdateValue(ARGS.EventEndTime);
                        context.SourceCodeLine = 632;
                        ((Crestron.Logos.SplusObjects.CrestronString)PAST_EVENT_STATUS[(int)ARGS.EventNumber]).UpdateValue(ARGS.Status);
                        context.SourceCodeLine = 633;
                        PAST_EVENT_STATUS_FEEDBACK[(int)ARGS.EventNumber].Value = ARGS.StatusFeedback;
                        context.SourceCodeLine = 634;
                        ((Crestron.Logos.SplusObjects.CrestronString)PAST_EVENT_TAGS[(int)ARGS.EventNumber]).UpdateValue(ARGS.Tags);
                    }
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Publishes a preset's description and name at its slot, but only for PresetNumber 1
        /// through 10 inclusive. Other numbers are ignored with no feedback.
        /// </summary>
        public void HANDLEONPRESETSTATECHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusPresetChangedEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 640;
                // Reduces to PresetNumber > 0 && PresetNumber <= 10; preset 10 is written, preset
                // 11 is skipped.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt((ARGS.PresetNumber > 0))) && Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt((ARGS.PresetNumber <= 10)))))) {
                    context.SourceCodeLine = 642;
                    ((Crestron.Logos.SplusObjects.CrestronString)PRESET_DESCRIPTION[(int)ARGS.PresetNumber]).UpdateValue(ARGS.PresetDescription);
                    context.SourceCodeLine = 643;
                    ((Crestron.Logos.SplusObjects.CrestronString)PRESET_NAME[(int)ARGS.PresetNumber]).UpdateValue(ARGS.PresetName);
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// The count handlers below copy the library's unsigned value straight to one analog
        /// feedback. They do no bounds or change check, so every event rewrites the output even
        /// when the value is the same.
        /// </summary>
        public void ONINPUTSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 649;
                INPUT_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pattern as the input count, feeding OUTPUT_COUNT_FEEDBACK.
        /// </summary>
        public void ONOUTPUTSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 653;
                OUTPUT_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pattern, feeding CHANNEL_COUNT_FEEDBACK.
        /// </summary>
        public void ONCHANNELSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 657;
                CHANNEL_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pattern, feeding RECORDER_COUNT_FEEDBACK.
        /// </summary>
        public void ONRECORDERSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 661;
                RECORDER_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pattern, feeding PAST_EVENT_COUNT_FEEDBACK.
        /// </summary>
        public void ONPASTEVENTSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 665;
                PAST_EVENT_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pattern, feeding SCHEDULED_EVENT_COUNT_FEEDBACK.
        /// </summary>
        public void ONSCHEDULEDEVENTSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 670;
                SCHEDULED_EVENT_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same pattern, feeding PRESET_COUNT_FEEDBACK.
        /// </summary>
        public void ONPRESETSCOUNTCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 675;
                PRESET_COUNT_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Keeps the single upcoming-event slot current: title, times, status, tags and whether it
        /// can be started.
        /// </summary>
        public void ONUPCOMINGEVENTSTATUSCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusElrorexEventChangedEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 680;
                ((Crestron.Logos.SplusObjects.CrestronString)UPCOMING_EVENT_TIMEUNTILEVENTSTARTS).UpdateValue(ARGS.TimeUntilEvent);
                context.SourceCodeLine = 681;
                // When only the remaining time changed, the other fields keep their earlier
                // values, and the string outputs are not rewritten on every tick.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(ARGS.OnlyTimeUntilEventHasChanged)) {
                    context.SourceCodeLine = 683;
                    return;
                }
                context.SourceCodeLine = 685;
                ((Crestron.Logos.SplusObjects.CrestronString)UPCOMING_EVENT_TITLE).UpdateValue(ARGS.EventTitle);
                context.SourceCodeLine = 686;
                ((Crestron.Logos.SplusObjects.CrestronString)UPCOMING_EVENT_STARTTIME).UpdateValue(ARGS.EventStartTime);
                context.SourceCodeLine = 687;
                ((Crestron.Logos.SplusObjects.CrestronString)UPCOMING_EVENT_ENDTIME).UpdateValue(ARGS.EventEndTime);
                context.SourceCodeLine = 688;
                ((Crestron.Logos.SplusObjects.CrestronString)UPCOMING_EVENT_STATUS).UpdateValue(ARGS.Status);
                context.SourceCodeLine = 689;
                UPCOMING_EVENT_STATUS_FEEDBACK.Value = ARGS.StatusFeedback;
                context.SourceCodeLine = 690;
                ((Crestron.Logos.SplusObjects.CrestronString)UPCOMING_EVENT_TAGS).UpdateValue(ARGS.Tags);
                context.SourceCodeLine = 691;
                // CanStart is the flag a panel would test before pulsing START_UPCOMING_EVENT,
                // which calls DEVICE.StartUpcomingEvent below.
                UPCOMING_EVENT_CANSTART.Value = (int)ARGS.CanStart;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Mirrors the upcoming-event handler for the running event. Here TimeUntilEvent feeds the
        /// time-until-end output, and four capability flags are also published.
        /// </summary>
        public void ONCURRENTEVENTSTATUSCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusElrorexEventChangedEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 696;
                ((Crestron.Logos.SplusObjects.CrestronString)CURRENT_EVENT_TIMEUNTILEVENTENDS).UpdateValue(ARGS.TimeUntilEvent);
                context.SourceCodeLine = 697;
                // A time-only update returns here, so the capability flags below are refreshed
                // only on full updates.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(ARGS.OnlyTimeUntilEventHasChanged)) {
                    context.SourceCodeLine = 699;
                    return;
                }
                context.SourceCodeLine = 701;
                ((Crestron.Logos.SplusObjects.CrestronString)CURRENT_EVENT_TITLE).UpdateValue(ARGS.EventTitle);
                context.SourceCodeLine = 702;
                ((Crestron.Logos.SplusObjects.CrestronString)CURRENT_EVENT_STARTTIME).UpdateValue(ARGS.EventStartTime);
                context.SourceCodeLine = 703;
                ((Crestron.Logos.SplusObjects.CrestronString)CURRENT_EVENT_ENDTIME).UpdateValue(ARGS.EventEndTime);
                context.SourceCodeLine = 704;
                ((Crestron.Logos.SplusObjects.CrestronString)CURRENT_EVENT_STATUS).UpdateValue(ARGS.Status);
                context.SourceCodeLine = 705;
                CURRENT_EVENT_STATUS_FEEDBACK.Value = ARGS.StatusFeedback;
                context.SourceCodeLine = 706;
                ((Crestron.Logos.SplusObjects.CrestronString)CURRENT_EVENT_TAGS).UpdateValue(ARGS.Tags);
                context.SourceCodeLine = 707;
                // Each capability flag is cast to int and written as 1 or 0 to its own output, so
                // a panel can show or hide the extend, pause, resume and stop controls.
                CURRENT_EVENT_CANEXTEND.Value = (int)ARGS.CanExtend;
                context.SourceCodeLine = 708;
                CURRENT_EVENT_CANPAUSE.Value = (int)ARGS.CanPause;
                context.SourceCodeLine = 709;
                CURRENT_EVENT_CANRESUME.Value = (int)ARGS.CanResume;
                context.SourceCodeLine = 710;
                CURRENT_EVENT_CANSTOP.Value = (int)ARGS.CanStop;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Reports the result of an event-creation request as one of two pulses plus an error text.
        /// The pulse length passed to Pulse is 10, in the S+ hundredths-of-a-second unit.
        /// </summary>
        public void ONEVENTCREATEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusElrorexEventResultEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 715;
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(ARGS.Success)) {
                    context.SourceCodeLine = 717;
                    Crestron.Logos.SplusLibrary.Functions.Pulse(10, EVENT_CREATE_SUCCESS_PULSE);
                    context.SourceCodeLine = 718;
                    ((Crestron.Logos.SplusObjects.CrestronString)EVENT_CREATE_ERRORMESSAGE).UpdateValue("");
                } else {
                    context.SourceCodeLine = 722;
                    Crestron.Logos.SplusLibrary.Functions.Pulse(10, EVENT_CREATE_ERROR_PULSE);
                    context.SourceCodeLine = 723;
                    ((Crestron.Logos.SplusObjects.CrestronString)EVENT_CREATE_ERRORMESSAGE).UpdateValue(ARGS.ErrorMessage);
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Reports only failed event operations; a success does nothing, so ERROR_MESSAGE keeps the
        /// last failure text until the next one replaces it.
        /// </summary>
        public void ONEVENTERRORSTATEHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusElrorexEventResultEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 729;
                // Not(ARGS.Success) is nonzero only when Success is 0, so any nonzero Success
                // skips the pulse.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.Not(ARGS.Success))) {
                    context.SourceCodeLine = 731;
                    Crestron.Logos.SplusLibrary.Functions.Pulse(10, ERROR_PULSE);
                    context.SourceCodeLine = 732;
                    ((Crestron.Logos.SplusObjects.CrestronString)ERROR_MESSAGE).UpdateValue(ARGS.ErrorMessage);
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        public void ONCMSPROVIDERCHANGEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 738;
                // The content-provider setting arrives as a number and is passed through
                // unchanged.
                EVENT_CMS_PROVIDER_FEEDBACK.Value = ARGS.Data;
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Writes the left and right audio levels for one input. Index 0 is skipped, and there is
        /// no upper bound check, so Index must fit the INPUT_AUDIOLEVEL arrays.
        /// </summary>
        public void HANDLEONINPUTAUDIOLEVELCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusAudioLevelChangedEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 743;
                // Only the lower bound is tested; for example Index 2 updates slot 2 of both the
                // left and right arrays.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt((ARGS.Index > 0)))) {
                    context.SourceCodeLine = 745;
                    INPUT_AUDIOLEVEL_LEFT[(int)ARGS.Index].Value = ARGS.LeftChannel;
                    context.SourceCodeLine = 746;
                    INPUT_AUDIOLEVEL_RIGHT[(int)ARGS.Index].Value = ARGS.RightChannel;
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Same as the input audio handler, but for the per-channel level arrays; Index 0 is
        /// ignored.
        /// </summary>
        public void HANDLEONCHANNELAUDIOLEVELCHANGED(object __sender__, Elrorex.Pearl.CrestronModule.SPlusAudioLevelChangedEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 752;
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt((ARGS.Index > 0)))) {
                    context.SourceCodeLine = 754;
                    CHANNEL_AUDIOLEVEL_LEFT[(int)ARGS.Index].Value = ARGS.LeftChannel;
                    context.SourceCodeLine = 755;
                    CHANNEL_AUDIOLEVEL_RIGHT[(int)ARGS.Index].Value = ARGS.RightChannel;
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Publishes the text the library sends about a preset recall, separately from the success
        /// or error pulses below.
        /// </summary>
        public void ONPRESETRECALLMESSAGEHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusStringEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 761;
                ((Crestron.Logos.SplusObjects.CrestronString)PRESET_RECALL_MESSAGE).UpdateValue(ARGS.Data);
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Only Data equal to 1 counts as success; any other value, including 0 or 2, fires the
        /// error pulse.
        /// </summary>
        public void ONPRESETRECALLEDHANDLER(object __sender__, Elrorex.Pearl.CrestronModule.SPlusUnsignedAnalogEventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 766;
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(ARGS.Data == 1))) {
                    context.SourceCodeLine = 768;
                    Crestron.Logos.SplusLibrary.Functions.Pulse(10, PRESET_RECALL_SUCCESS_PULSE);
                } else {
                    context.SourceCodeLine = 772;
                    Crestron.Logos.SplusLibrary.Functions.Pulse(10, PRESET_RECALL_ERROR_PULSE);
                }
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// Only signals that a recall will restart the device; the args carry nothing that is read.
        /// </summary>
        public void ONPRESETRECALLWILLREBOOTHANDLER(object __sender__, System.EventArgs ARGS) {
            try {
                Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 778;
                Crestron.Logos.SplusLibrary.Functions.Pulse(10, PRESET_RECALL_WILLREBOOT_PULSE);
            } finally {
                ObjectFinallyHandler();
            }
        }
        /// <summary>
        /// A push sets DEVICE.Enable to 1 and the paired release sets it to 0, so Enable follows
        /// the level of the ENABLE input.
        /// </summary>
        private object ENABLE_OnPush_0(object __EventInfo__) {
            // The event info is cast to SignalEventArgs because SplusThreadStartCode and
            // ObjectFinallyHandler both take it.
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 783;
                    DEVICE.Enable = (ushort)1;
                } catch (System.Exception ex) {
                    // Exceptions are handed to ObjectCatchHandler rather than rethrown, so the
                    // finally still releases the signal and the handler returns normally.
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            // The handler's object return type requires a value; returning this gives it one.
            return this;
        }
        private object ENABLE_OnRelease_1(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 788;
                    // A release writes 0, so letting go of the input disables the device.
                    DEVICE.Enable = (ushort)0;
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Selects HTTPS. The two protocol feedbacks come from the requested choice, not from a
        /// read of the device, and they are kept exclusive.
        /// </summary>
        private object USE_HTTPS_OnPush_2(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 793;
                    DEVICE.UseHttps = (ushort)1;
                    context.SourceCodeLine = 795;
                    // HTTP feedback is cleared before HTTPS is raised, so the two outputs are
                    // never high together.
                    USE_HTTP_FEEDBACK.Value = 0;
                    context.SourceCodeLine = 796;
                    USE_HTTPS_FEEDBACK.Value = 1;
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Mirror of the HTTPS push: sets UseHttps to 0 and drops HTTPS feedback before raising
        /// HTTP feedback.
        /// </summary>
        private object USE_HTTP_OnPush_3(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 801;
                    DEVICE.UseHttps = (ushort)0;
                    context.SourceCodeLine = 803;
                    USE_HTTPS_FEEDBACK.Value = 0;
                    context.SourceCodeLine = 804;
                    USE_HTTP_FEEDBACK.Value = 1;
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Flips the protocol and then sets the feedbacks from the value just written. For example,
        /// UseHttps 0 becomes 1, so HTTP feedback goes to 0 and HTTPS feedback to 1.
        /// </summary>
        private object USE_HTTP_HTTPS_TOGGLE_OnPush_4(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 809;
                    // Not returns 1 for 0 and 0 for any nonzero value, so repeated presses
                    // alternate between 1 and 0.
                    DEVICE.UseHttps = Crestron.Logos.SplusLibrary.Functions.Not(DEVICE.UseHttps);
                    context.SourceCodeLine = 811;
                    // The new value is read back from DEVICE instead of being tracked locally, so
                    // the feedbacks match whatever UseHttps now holds.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(DEVICE.UseHttps)) {
                        context.SourceCodeLine = 813;
                        USE_HTTP_FEEDBACK.Value = 0;
                        context.SourceCodeLine = 814;
                        USE_HTTPS_FEEDBACK.Value = 1;
                    } else {
                        context.SourceCodeLine = 818;
                        USE_HTTPS_FEEDBACK.Value = 0;
                        context.SourceCodeLine = 819;
                        USE_HTTP_FEEDBACK.Value = 1;
                    }
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Each push issues one reboot call; nothing here debounces repeated presses or sets
        /// feedback.
        /// </summary>
        private object REBOOT_OnPush_5(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 825;
                    DEVICE.Reboot();
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Forwards a factory reset on each push with no confirmation step in this handler.
        /// </summary>
        private object FACTORY_RESET_OnPush_6(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 830;
                    DEVICE.FactoryReset();
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Forwards a shutdown on each push; any exception from the call goes to
        /// ObjectCatchHandler.
        /// </summary>
        private object SHUTDOWN_OnPush_7(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 835;
                    DEVICE.Shutdown();
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Asks the device to eject its external disk; the result is not reported through any
        /// output here.
        /// </summary>
        private object EXTERNAL_DISK_EJECT_OnPush_8(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 839;
                    DEVICE.EjectExternalDisk();
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
        /// <summary>
        /// Starts the upcoming event; whether that is allowed is published separately through
        /// UPCOMING_EVENT_CANSTART.
        /// </summary>
        private object START_UPCOMING_EVENT_OnPush_9(object __EventInfo__) {
            Crestron.Logos.SplusObjects.SignalEventArgs signalArgs = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try {
                try {
                    Crestron.Logos.SplusObjects.SplusExecutionContext context = SplusThreadStartCode(signalArgs);
                    context.SourceCodeLine = 844;
                    DEVICE.StartUpcomingEvent();
                } catch (System.Exception ex) {
                    ObjectCatchHandler(ex);
                }
            } finally {
                ObjectFinallyHandler(signalArgs);
            }
            return this;
        }
    }
}
