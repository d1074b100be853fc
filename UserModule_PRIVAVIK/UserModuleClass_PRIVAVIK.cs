/*
 * Turns the per-source signals of up to 25 inputs into three gap-free panel lists and keeps them
 * current. Every input event calls EVALUATEOUTPUTS, which cancels and restarts one named wait.
 * When that wait expires, EVALUATEOUTPUTSWAIT_CallbackFn takes EVALUATIONMUTEX and runs
 * EVALUATEOUTPUTSINTERNAL, which scans every source, fills slots, writes counts and clears unused
 * slots. The two flags GIEVALUATIONINPROGRESS and GINEEDTOREEVALUATE work with the mutex so that
 * passes never overlap and a change arriving mid-pass still gets a later pass. Per-slot cache
 * arrays remember what was last sent, so unchanged strings and levels are not sent again.
 * LogosSplusInitialize binds every signal to its join and handler, LogosSimplSharpInitialize
 * creates the mutex, and FunctionMain resets state and queues the first pass.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PRIVAVIK
{
    /// <summary>
    /// Sorts up to 25 reported inputs into three lists of ten slots each: video, audio and network.
    /// It publishes name, type, preview address, resolution, signal, audio levels, availability and
    /// a count for each list. Every input event leads to one debounced re-evaluation that rebuilds
    /// all three lists from input 1 upward, so an input's slot number depends on how many inputs of
    /// the same kind come before it.
    /// </summary>
    public class UserModuleClass_PRIVAVIK : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so a single instance is shared by every instance of this module class in the
        /// program. EVALUATIONMUTEX, by contrast, is an instance field that each module owns.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Join offsets for the digital inputs. INPUT_HAS_SIGNAL, INPUT_IS_AUDIO and INPUT_IS_VIDEO
        /// are blocks of 25 at offsets 0, 25 and 50. The two preview-enable arrays are blocks of 10
        /// at 75 and 85. Changing an array's size means moving every later offset so that the
        /// blocks do not overlap.
        /// </summary>
        const uint INPUT_HAS_SIGNAL__DigitalInput__ = 0;
        /// <summary>
        /// INPUT_IS_AUDIO takes digital input joins 25 to 49, directly after the 0 to 24 used by
        /// INPUT_HAS_SIGNAL, so element n of the array sits on join 24 + n.
        /// </summary>
        const uint INPUT_IS_AUDIO__DigitalInput__ = 25;
        /// <summary>
        /// INPUT_IS_VIDEO takes joins 50 to 74. The evaluation reads it only for sources whose type
        /// feedback is 1 or 2, where it chooses between the video list and the audio list.
        /// </summary>
        const uint INPUT_IS_VIDEO__DigitalInput__ = 50;
        /// <summary>
        /// The two preview-enable blocks are only ten wide because they are indexed by list slot
        /// rather than by source. Video slot n uses join 74 + n, so the block covers 75 to 84.
        /// </summary>
        const uint VIDEO_INPUT_PREVIEW_ENABLE__DigitalInput__ = 75;
        /// <summary>
        /// Network preview enables take joins 85 to 94, the highest digital input joins this module
        /// binds.
        /// </summary>
        const uint NETWORK_INPUT_PREVIEW_ENABLE__DigitalInput__ = 85;
        /// <summary>
        /// Analog and serial inputs share one numbering space. The three analog arrays take 0, 25
        /// and 50, and the four string arrays take 75, 100, 125 and 150, each 25 wide.
        /// </summary>
        const uint INPUT_TYPE_FEEDBACK__AnalogSerialInput__ = 0;
        /// <summary>
        /// Left levels occupy analog joins 25 to 49 and right levels 50 to 74, one join per source
        /// input in both cases.
        /// </summary>
        const uint INPUT_AUDIOLEVEL_LEFT__AnalogSerialInput__ = 25;
        const uint INPUT_AUDIOLEVEL_RIGHT__AnalogSerialInput__ = 50;
        /// <summary>
        /// The string inputs start at 75 because the three analog arrays fill positions 0 to 74 of
        /// the shared analog and serial numbering.
        /// </summary>
        const uint INPUT_NAME__AnalogSerialInput__ = 75;
        const uint INPUT_TYPE__AnalogSerialInput__ = 100;
        const uint INPUT_PREVIEW_URL__AnalogSerialInput__ = 125;
        /// <summary>
        /// Resolution strings occupy 150 to 174, which makes 174 the highest input join in the
        /// shared analog and serial space.
        /// </summary>
        const uint INPUT_RESOLUTION__AnalogSerialInput__ = 150;
        /// <summary>
        /// The three list counts take analog and serial outputs 0 to 2. Every per-slot analog or
        /// string output block after them is 10 wide, running from 3 up to 173 to 182.
        /// </summary>
        const uint VIDEO_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__ = 0;
        /// <summary>
        /// Each list count is a single analog output, not an array, so the three counts need just
        /// one join each: video 0, audio 1, network 2.
        /// </summary>
        const uint AUDIO_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__ = 1;
        const uint NETWORK_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__ = 2;
        /// <summary>
        /// INPUT_PREVIEW_ENABLED is indexed by source input, so it is 25 wide. Every other digital
        /// output block is indexed by list slot, so it is 10 wide.
        /// </summary>
        const uint INPUT_PREVIEW_ENABLED__DigitalOutput__ = 0;
        /// <summary>
        /// VIDEO_INPUT_HAS_SIGNAL starts at 25 because INPUT_PREVIEW_ENABLED, indexed by source,
        /// fills digital outputs 0 to 24.
        /// </summary>
        const uint VIDEO_INPUT_HAS_SIGNAL__DigitalOutput__ = 25;
        const uint VIDEO_INPUT_AVAILABLE__DigitalOutput__ = 35;
        const uint VIDEO_INPUT_IS_AUDIO__DigitalOutput__ = 45;
        /// <summary>
        /// Audio slots have only has-signal and available blocks, at 55 to 64 and 65 to 74. No
        /// audio is-audio block exists, so the network blocks begin at 75.
        /// </summary>
        const uint AUDIO_INPUT_HAS_SIGNAL__DigitalOutput__ = 55;
        const uint AUDIO_INPUT_AVAILABLE__DigitalOutput__ = 65;
        const uint NETWORK_INPUT_HAS_SIGNAL__DigitalOutput__ = 75;
        const uint NETWORK_INPUT_AVAILABLE__DigitalOutput__ = 85;
        /// <summary>
        /// NETWORK_INPUT_IS_AUDIO covers 95 to 104, so slot 10 of it is the last digital output
        /// join.
        /// </summary>
        const uint NETWORK_INPUT_IS_AUDIO__DigitalOutput__ = 95;
        /// <summary>
        /// Video left levels take analog outputs 3 to 12. Each of the six level blocks that follow
        /// starts ten higher than the one before, ending with network right levels at 53 to 62.
        /// </summary>
        const uint VIDEO_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ = 3;
        const uint VIDEO_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ = 13;
        const uint AUDIO_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ = 23;
        const uint AUDIO_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ = 33;
        const uint NETWORK_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ = 43;
        const uint NETWORK_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ = 53;
        /// <summary>
        /// Name, type, preview URL and resolution blocks come after the level blocks, which end at
        /// 62. The same four-block pattern repeats for video, audio and network, so video name slot
        /// n is output 62 + n.
        /// </summary>
        const uint VIDEO_INPUT_NAME__AnalogSerialOutput__ = 63;
        const uint VIDEO_INPUT_TYPE__AnalogSerialOutput__ = 73;
        const uint VIDEO_INPUT_PREVIEW_URL__AnalogSerialOutput__ = 83;
        const uint VIDEO_INPUT_RESOLUTION__AnalogSerialOutput__ = 93;
        const uint AUDIO_INPUT_NAME__AnalogSerialOutput__ = 103;
        const uint AUDIO_INPUT_TYPE__AnalogSerialOutput__ = 113;
        const uint AUDIO_INPUT_PREVIEW_URL__AnalogSerialOutput__ = 123;
        const uint AUDIO_INPUT_RESOLUTION__AnalogSerialOutput__ = 133;
        const uint NETWORK_INPUT_NAME__AnalogSerialOutput__ = 143;
        const uint NETWORK_INPUT_TYPE__AnalogSerialOutput__ = 153;
        const uint NETWORK_INPUT_PREVIEW_URL__AnalogSerialOutput__ = 163;
        const uint NETWORK_INPUT_RESOLUTION__AnalogSerialOutput__ = 173;
        /// <summary>
        /// Every input array has 25 elements, addressed 1 to 25 by source number, so element n of
        /// each array describes the same source. The evaluation reads them all by the same index.
        /// </summary>
        InOutArray<DigitalInput> INPUT_HAS_SIGNAL;
        InOutArray<DigitalInput> INPUT_IS_AUDIO;
        InOutArray<DigitalInput> INPUT_IS_VIDEO;
        InOutArray<DigitalInput> VIDEO_INPUT_PREVIEW_ENABLE;
        InOutArray<DigitalInput> NETWORK_INPUT_PREVIEW_ENABLE;
        InOutArray<AnalogInput> INPUT_TYPE_FEEDBACK;
        InOutArray<AnalogInput> INPUT_AUDIOLEVEL_LEFT;
        InOutArray<AnalogInput> INPUT_AUDIOLEVEL_RIGHT;
        InOutArray<StringInput> INPUT_NAME;
        InOutArray<StringInput> INPUT_TYPE;
        InOutArray<StringInput> INPUT_PREVIEW_URL;
        InOutArray<StringInput> INPUT_RESOLUTION;
        
        /// <summary>
        /// The three count outputs carry values from 0 to 10, the number of filled slots in each
        /// list after the latest pass.
        /// </summary>
        AnalogOutput VIDEO_INPUT_COUNT_FEEDBACK;
        AnalogOutput AUDIO_INPUT_COUNT_FEEDBACK;
        AnalogOutput NETWORK_INPUT_COUNT_FEEDBACK;
        /// <summary>
        /// INPUT_PREVIEW_ENABLED is addressed by source number 1 to 25. Every output array after it
        /// is addressed by list slot 1 to 10.
        /// </summary>
        InOutArray<DigitalOutput> INPUT_PREVIEW_ENABLED;
        InOutArray<DigitalOutput> VIDEO_INPUT_HAS_SIGNAL;
        InOutArray<DigitalOutput> VIDEO_INPUT_AVAILABLE;
        InOutArray<DigitalOutput> VIDEO_INPUT_IS_AUDIO;
        InOutArray<DigitalOutput> AUDIO_INPUT_HAS_SIGNAL;
        InOutArray<DigitalOutput> AUDIO_INPUT_AVAILABLE;
        InOutArray<DigitalOutput> NETWORK_INPUT_HAS_SIGNAL;
        InOutArray<DigitalOutput> NETWORK_INPUT_AVAILABLE;
        InOutArray<DigitalOutput> NETWORK_INPUT_IS_AUDIO;
        InOutArray<AnalogOutput> VIDEO_INPUT_AUDIOLEVEL_LEFT;
        InOutArray<AnalogOutput> VIDEO_INPUT_AUDIOLEVEL_RIGHT;
        InOutArray<AnalogOutput> AUDIO_INPUT_AUDIOLEVEL_LEFT;
        InOutArray<AnalogOutput> AUDIO_INPUT_AUDIOLEVEL_RIGHT;
        InOutArray<AnalogOutput> NETWORK_INPUT_AUDIOLEVEL_LEFT;
        InOutArray<AnalogOutput> NETWORK_INPUT_AUDIOLEVEL_RIGHT;
        InOutArray<StringOutput> VIDEO_INPUT_NAME;
        InOutArray<StringOutput> VIDEO_INPUT_TYPE;
        InOutArray<StringOutput> VIDEO_INPUT_PREVIEW_URL;
        InOutArray<StringOutput> VIDEO_INPUT_RESOLUTION;
        InOutArray<StringOutput> AUDIO_INPUT_NAME;
        InOutArray<StringOutput> AUDIO_INPUT_TYPE;
        InOutArray<StringOutput> AUDIO_INPUT_PREVIEW_URL;
        InOutArray<StringOutput> AUDIO_INPUT_RESOLUTION;
        InOutArray<StringOutput> NETWORK_INPUT_NAME;
        InOutArray<StringOutput> NETWORK_INPUT_TYPE;
        InOutArray<StringOutput> NETWORK_INPUT_PREVIEW_URL;
        InOutArray<StringOutput> NETWORK_INPUT_RESOLUTION;
        /// <summary>
        /// A value of 1 means an evaluation currently holds EVALUATIONMUTEX. A wait callback that
        /// fires while this is 1 only sets GINEEDTOREEVALUATE and does not evaluate.
        /// </summary>
        ushort GIEVALUATIONINPROGRESS = 0;
        /// <summary>
        /// Set when a change arrives during an evaluation. The callback that is running checks it
        /// afterwards and schedules one more debounced pass, so no change made mid-pass is lost.
        /// </summary>
        ushort GINEEDTOREEVALUATE = 0;
        /// <summary>
        /// These caches hold the last value sent to each slot's output. They are sized 11 so that
        /// slots can be addressed 1 to 10 as they are on the 1-based output arrays; index 0 is
        /// never used. An output is written only when its cache differs from the new value.
        /// </summary>
        ushort [] GIVIDEOINPUTAUDIOLEVELLEFT;
        ushort [] GIVIDEOINPUTAUDIOLEVELRIGHT;
        /// <summary>
        /// The string caches mirror the string output blocks slot for slot. For example,
        /// GSVIDEOINPUTNAME[3] holds whatever VIDEO_INPUT_NAME[3] was last set to, not the name of
        /// any particular source.
        /// </summary>
        CrestronString [] GSVIDEOINPUTNAME;
        CrestronString [] GSVIDEOINPUTTYPE;
        CrestronString [] GSVIDEOINPUTPREVIEWURL;
        CrestronString [] GSVIDEOINPUTRESOLUTION;
        ushort [] GIAUDIOINPUTAUDIOLEVELLEFT;
        ushort [] GIAUDIOINPUTAUDIOLEVELRIGHT;
        CrestronString [] GSAUDIOINPUTNAME;
        CrestronString [] GSAUDIOINPUTTYPE;
        CrestronString [] GSAUDIOINPUTPREVIEWURL;
        CrestronString [] GSAUDIOINPUTRESOLUTION;
        ushort [] GINETWORKINPUTAUDIOLEVELLEFT;
        ushort [] GINETWORKINPUTAUDIOLEVELRIGHT;
        CrestronString [] GSNETWORKINPUTNAME;
        CrestronString [] GSNETWORKINPUTTYPE;
        CrestronString [] GSNETWORKINPUTPREVIEWURL;
        CrestronString [] GSNETWORKINPUTRESOLUTION;
        /// <summary>
        /// Thin wrapper that turns CMutex's bool result into 1 or 0 so that SIMPL+ code can test it
        /// directly.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() { }
            /// <summary>
            /// Close and ReleaseMutex pass straight through to CMutex. Only WaitForMutex changes
            /// its return type.
            /// </summary>
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            
            /// <summary>
            /// Returns 1 when the mutex was acquired and 0 when it was not.
            /// </summary>
            public new int WaitForMutex()
            {
                // The parameterless base.WaitForMutex overload is used, and its bool result
                // becomes 1 or 0 for the caller's truth test.
                if( !base.WaitForMutex() )
                    return 0;
                
                else
                    return 1;
            }
            
        }
        
        /// <summary>
        /// An instance field, so separate module instances evaluate independently. It stays null
        /// until LogosSimplSharpInitialize assigns it, and the wait callback depends on it being
        /// set by then.
        /// </summary>
        __CMutex__ EVALUATIONMUTEX;
        /// <summary>
        /// Thin wrapper over CEvent that returns 1 or 0 in place of bool. No evaluation code uses
        /// it.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() { }
            public void Close() { base.Close(); }
            
            /// <summary>
            /// Returns 1 when base.Reset reports success and 0 otherwise.
            /// </summary>
            public new int Reset()
            {
                if( !base.Reset() )
                    return 0;
                
                else
                    return 1;
            }
            
            
            /// <summary>
            /// Returns 1 when base.Set reports success and 0 otherwise.
            /// </summary>
            public new int Set()
            {
                if( !base.Set() )
                    return 0;
                
                else
                    return 1;
            }
            
            
            /// <summary>
            /// Passes the timeout in milliseconds through unchanged and converts the bool result
            /// into 1 or 0.
            /// </summary>
            public new int Wait( int timeOutInMs )
            {
                if( !base.Wait( timeOutInMs ) )
                    return 0;
                
                else
                    return 1;
            }
            
        }
        
        
        
        /// <summary>
        /// Rebuilds every output from the current inputs. PIINDEX, TINDEX and NIINDEX are the next
        /// free slot in the video, audio and network lists, and each starts at 1. After the scan,
        /// each list count is its index minus 1. For example, if inputs 2, 5 and 9 are video,
        /// PIINDEX ends at 4, the video count is 3, slots 1 to 3 are marked available, and slots 4
        /// to 10 are cleared.
        /// </summary>
        void EVALUATEOUTPUTSINTERNAL (  SplusExecutionContext __context__ ) 
            { 
            // One local counter is the loop variable for the source scan and for all six slot
            // loops that follow. Each loop assigns its own start value before use, so nothing
            // leaks from one loop into the next.
            ushort GIPERIPHERALINPUTINDEX = 0;
            // PIINDEX, TINDEX and NIINDEX are locals as well, so every pass numbers slots from
            // scratch. Only the caches and the outputs themselves carry anything over from the
            // previous layout.
            ushort PIINDEX = 0;
            ushort TINDEX = 0;
            ushort NIINDEX = 0;
            
            
            // Each SourceCodeLine assignment only updates the context's position marker. None of
            // the logic in this module reads it.
            __context__.SourceCodeLine = 104;
            PIINDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 105;
            TINDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 106;
            NIINDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 108;
            // The scan bounds are fixed at 1 and 25, the size of every input array. The step is
            // positive, so only the first half of the loop's conditional test ever applies: index
            // at least 1 and at most 25.
            ushort __FN_FORSTART_VAL__1 = (ushort)1;
            ushort __FN_FOREND_VAL__1 = (ushort)25;
            int __FN_FORSTEP_VAL__1 = (int)1;
            // Visits source inputs 1 to 25 in order. The order decides slot assignment, so the
            // first qualifying input always lands in slot 1 of its list.
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__1) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__1) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__1) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__1) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 110;
                // A type feedback of 0 drops the input completely. It takes no slot, adds to no
                // count, and none of its outputs, including INPUT_PREVIEW_ENABLED, are written.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INPUT_TYPE_FEEDBACK[ GIPERIPHERALINPUTINDEX ] .UshortValue == 0))  ) ) 
                    {
                    // This branch only updates the position marker. Control falls to the end of
                    // the loop body and the scan moves on to the next source, leaving every output
                    // of the dropped source as it was.
                    __context__.SourceCodeLine = 113;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 116;
                    // Type feedback 1 or 2 goes to the video or audio list, chosen by
                    // INPUT_IS_VIDEO. Any other non-zero value goes to the network list.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt (INPUT_TYPE_FEEDBACK[ GIPERIPHERALINPUTINDEX ] .UshortValue == 1 )) ) || (Functions.TestForTrue( Functions.BoolToInt (INPUT_TYPE_FEEDBACK[ GIPERIPHERALINPUTINDEX ] .UshortValue == 2)) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 118;
                        // Only INPUT_IS_VIDEO chooses between the video and audio lists. A type 1
                        // or 2 source with INPUT_IS_VIDEO low lands in the audio list whatever
                        // INPUT_IS_AUDIO says. INPUT_IS_AUDIO is merely copied to a slot's
                        // is-audio output.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (INPUT_IS_VIDEO[ GIPERIPHERALINPUTINDEX ] .Value == 1) ))  ) ) 
                            { 
                            // A full list (all ten slots taken) leaves out the inputs after it.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (PIINDEX > 10) ))  ) ) 
                                continue;
                            // The has-signal flag is copied on every pass without a cache check.
                            // Strings and levels below, by contrast, go through their per-slot
                            // caches first.
                            __context__.SourceCodeLine = 120;
                            VIDEO_INPUT_HAS_SIGNAL[ PIINDEX ] .Value = (ushort) ( INPUT_HAS_SIGNAL[ GIPERIPHERALINPUTINDEX ] .Value ) ; 
                            __context__.SourceCodeLine = 121;
                            // The preview enable is read by video slot number, not by source
                            // number, but it is written to the output for the source input. A
                            // panel that drives preview for video slot 2 therefore drives
                            // whichever source currently sits in slot 2.
                            INPUT_PREVIEW_ENABLED[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( VIDEO_INPUT_PREVIEW_ENABLE[ PIINDEX ] .Value ) ; 
                            __context__.SourceCodeLine = 123;
                            // Each string and level is forwarded only when it differs from the
                            // cached value. This keeps repeated evaluations from resending
                            // unchanged values to the panel.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSVIDEOINPUTNAME[ PIINDEX ] != INPUT_NAME[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                // The cache is updated before the output, so both hold the same
                                // value when this block ends. The next pass compares against that
                                // value and skips the write if the name is unchanged.
                                __context__.SourceCodeLine = 125;
                                GSVIDEOINPUTNAME[ PIINDEX ]  .UpdateValue ( INPUT_NAME [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 126;
                                // The name is written under the slot number, not the source
                                // number. If a source moves from slot 2 to slot 1, slot 1 receives
                                // its name and slot 2 receives the next video source's name or is
                                // cleared.
                                VIDEO_INPUT_NAME [ PIINDEX] . UpdateValue ( INPUT_NAME [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 129;
                            // INPUT_TYPE is a string forwarded only for display. It plays no part
                            // in choosing a list, which depends solely on the analog
                            // INPUT_TYPE_FEEDBACK and on INPUT_IS_VIDEO.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSVIDEOINPUTTYPE[ PIINDEX ] != INPUT_TYPE[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 131;
                                GSVIDEOINPUTTYPE[ PIINDEX ]  .UpdateValue ( INPUT_TYPE [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 132;
                                VIDEO_INPUT_TYPE [ PIINDEX] . UpdateValue ( INPUT_TYPE [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 135;
                            // The preview URL follows the same compare, cache, then write order as
                            // the name and type above.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSVIDEOINPUTPREVIEWURL[ PIINDEX ] != INPUT_PREVIEW_URL[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 137;
                                GSVIDEOINPUTPREVIEWURL[ PIINDEX ]  .UpdateValue ( INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 138;
                                VIDEO_INPUT_PREVIEW_URL [ PIINDEX] . UpdateValue ( INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 140;
                            // The comparison is against the cache for this slot, not for this
                            // source. A source that has just moved into the slot is compared with
                            // whatever the slot showed before, so its resolution is written only
                            // if it differs.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSVIDEOINPUTRESOLUTION[ PIINDEX ] != INPUT_RESOLUTION[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 142;
                                GSVIDEOINPUTRESOLUTION[ PIINDEX ]  .UpdateValue ( INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 143;
                                VIDEO_INPUT_RESOLUTION [ PIINDEX] . UpdateValue ( INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 146;
                            // Levels are compared as plain ushort values. Example: cache 0 and
                            // input 32768 differ, so both the cache and this slot's
                            // VIDEO_INPUT_AUDIOLEVEL_LEFT become 32768. A second pass with the
                            // input still at 32768 writes nothing.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIVIDEOINPUTAUDIOLEVELLEFT[ PIINDEX ] == INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 148;
                                GIVIDEOINPUTAUDIOLEVELLEFT [ PIINDEX]  =  (ushort) ( INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                __context__.SourceCodeLine = 149;
                                VIDEO_INPUT_AUDIOLEVEL_LEFT[ PIINDEX ] .Value = (ushort) ( INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 151;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIVIDEOINPUTAUDIOLEVELRIGHT[ PIINDEX ] == INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 153;
                                GIVIDEOINPUTAUDIOLEVELRIGHT [ PIINDEX]  =  (ushort) ( INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                __context__.SourceCodeLine = 154;
                                VIDEO_INPUT_AUDIOLEVEL_RIGHT[ PIINDEX ] .Value = (ushort) ( INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 157;
                            // INPUT_IS_AUDIO has 25 entries by source and VIDEO_INPUT_IS_AUDIO has
                            // 10 by slot. This copy moves the flag from source numbering to slot
                            // numbering, on every pass and without a cache.
                            VIDEO_INPUT_IS_AUDIO[ PIINDEX ] .Value = (ushort) ( INPUT_IS_AUDIO[ GIPERIPHERALINPUTINDEX ] .Value ) ; 
                            __context__.SourceCodeLine = 160;
                            // This advances only when an input was placed in the video list, which
                            // keeps the video slots contiguous with no gaps.
                            PIINDEX = (ushort) ( (PIINDEX + 1) ) ; 
                            } 
                        
                        else 
                            { 
                            // Sources with type 1 or 2 and INPUT_IS_VIDEO low arrive here. The
                            // same ten-slot limit applies. Once TINDEX is 11, the continue skips
                            // any further audio sources, so they take no slot and their data
                            // reaches no output.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (TINDEX > 10) ))  ) ) 
                                continue;
                            __context__.SourceCodeLine = 164;
                            // The audio branch has no preview-enable or is-audio output, so
                            // neither is written for inputs placed here.
                            AUDIO_INPUT_HAS_SIGNAL[ TINDEX ] .Value = (ushort) ( INPUT_HAS_SIGNAL[ GIPERIPHERALINPUTINDEX ] .Value ) ; 
                            // Example: sources 3 and 7 have type feedback 2 and INPUT_IS_VIDEO
                            // low. Source 3 fills audio slot 1, source 7 fills slot 2, TINDEX ends
                            // at 3, and the audio count becomes 2.
                            __context__.SourceCodeLine = 166;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSAUDIOINPUTNAME[ TINDEX ] != INPUT_NAME[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 168;
                                GSAUDIOINPUTNAME[ TINDEX ]  .UpdateValue ( INPUT_NAME [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 169;
                                AUDIO_INPUT_NAME [ TINDEX] . UpdateValue ( INPUT_NAME [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 172;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSAUDIOINPUTTYPE[ TINDEX ] != INPUT_TYPE[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 174;
                                GSAUDIOINPUTTYPE[ TINDEX ]  .UpdateValue ( INPUT_TYPE [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 175;
                                AUDIO_INPUT_TYPE [ TINDEX] . UpdateValue ( INPUT_TYPE [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 178;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSAUDIOINPUTPREVIEWURL[ TINDEX ] != INPUT_PREVIEW_URL[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 180;
                                GSAUDIOINPUTPREVIEWURL[ TINDEX ]  .UpdateValue ( INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 181;
                                AUDIO_INPUT_PREVIEW_URL [ TINDEX] . UpdateValue ( INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 183;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSAUDIOINPUTRESOLUTION[ TINDEX ] != INPUT_RESOLUTION[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 185;
                                GSAUDIOINPUTRESOLUTION[ TINDEX ]  .UpdateValue ( INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 186;
                                AUDIO_INPUT_RESOLUTION [ TINDEX] . UpdateValue ( INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX] ) ; 
                                } 
                            
                            // Audio slot levels use their own caches, GIAUDIOINPUTAUDIOLEVELLEFT
                            // and GIAUDIOINPUTAUDIOLEVELRIGHT. A source that switches from the
                            // video list to the audio list is therefore compared against the audio
                            // slot's previous value, not its old video value.
                            __context__.SourceCodeLine = 189;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIAUDIOINPUTAUDIOLEVELLEFT[ TINDEX ] == INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 191;
                                GIAUDIOINPUTAUDIOLEVELLEFT [ TINDEX]  =  (ushort) ( INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                __context__.SourceCodeLine = 192;
                                AUDIO_INPUT_AUDIOLEVEL_LEFT[ TINDEX ] .Value = (ushort) ( INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 194;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIAUDIOINPUTAUDIOLEVELRIGHT[ TINDEX ] == INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 196;
                                GIAUDIOINPUTAUDIOLEVELRIGHT [ TINDEX]  =  (ushort) ( INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                __context__.SourceCodeLine = 197;
                                AUDIO_INPUT_AUDIOLEVEL_RIGHT[ TINDEX ] .Value = (ushort) ( INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 200;
                            // This advances only for inputs that land in the audio list.
                            TINDEX = (ushort) ( (TINDEX + 1) ) ; 
                            }
                        
                        }
                    
                    else 
                        { 
                        // Every type feedback other than 0, 1 and 2 reaches this branch, for
                        // example 3 or 255, and INPUT_IS_VIDEO is not consulted. Once NIINDEX
                        // passes 10, further network sources are skipped.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (NIINDEX > 10) ))  ) ) 
                            continue;
                        __context__.SourceCodeLine = 205;
                        NETWORK_INPUT_HAS_SIGNAL[ NIINDEX ] .Value = (ushort) ( INPUT_HAS_SIGNAL[ GIPERIPHERALINPUTINDEX ] .Value ) ; 
                        __context__.SourceCodeLine = 206;
                        // The network preview enable is likewise read by network slot number and
                        // written to the source input's INPUT_PREVIEW_ENABLED.
                        INPUT_PREVIEW_ENABLED[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( NETWORK_INPUT_PREVIEW_ENABLE[ NIINDEX ] .Value ) ; 
                        // Network strings use the same compare, cache, then write order as the
                        // video branch, with their own GSNETWORK caches indexed by network slot.
                        __context__.SourceCodeLine = 208;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSNETWORKINPUTNAME[ NIINDEX ] != INPUT_NAME[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 210;
                            GSNETWORKINPUTNAME[ NIINDEX ]  .UpdateValue ( INPUT_NAME [ GIPERIPHERALINPUTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 211;
                            NETWORK_INPUT_NAME [ NIINDEX ] . UpdateValue ( INPUT_NAME [ GIPERIPHERALINPUTINDEX] ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 214;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSNETWORKINPUTTYPE[ NIINDEX ] != INPUT_TYPE[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 216;
                            GSNETWORKINPUTTYPE[ NIINDEX ]  .UpdateValue ( INPUT_TYPE [ GIPERIPHERALINPUTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 217;
                            NETWORK_INPUT_TYPE [ NIINDEX ] . UpdateValue ( INPUT_TYPE [ GIPERIPHERALINPUTINDEX] ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 220;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSNETWORKINPUTPREVIEWURL[ NIINDEX ] != INPUT_PREVIEW_URL[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 222;
                            GSNETWORKINPUTPREVIEWURL[ NIINDEX ]  .UpdateValue ( INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 223;
                            NETWORK_INPUT_PREVIEW_URL [ NIINDEX ] . UpdateValue ( INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX] ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 225;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (GSNETWORKINPUTRESOLUTION[ NIINDEX ] != INPUT_RESOLUTION[ GIPERIPHERALINPUTINDEX ]) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 227;
                            GSNETWORKINPUTRESOLUTION[ NIINDEX ]  .UpdateValue ( INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 228;
                            NETWORK_INPUT_RESOLUTION [ NIINDEX ] . UpdateValue ( INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX] ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 231;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GINETWORKINPUTAUDIOLEVELLEFT[ NIINDEX ] == INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 233;
                            GINETWORKINPUTAUDIOLEVELLEFT [ NIINDEX ]  =  (ushort) ( INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                            __context__.SourceCodeLine = 234;
                            NETWORK_INPUT_AUDIOLEVEL_LEFT[ NIINDEX ] .Value = (ushort) ( INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 236;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GINETWORKINPUTAUDIOLEVELRIGHT[ NIINDEX ] == INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 238;
                            GINETWORKINPUTAUDIOLEVELRIGHT [ NIINDEX ]  =  (ushort) ( INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                            __context__.SourceCodeLine = 239;
                            NETWORK_INPUT_AUDIOLEVEL_RIGHT[ NIINDEX ] .Value = (ushort) ( INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .UshortValue ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 243;
                        // Network slots keep an is-audio flag just as video slots do. It is copied
                        // on every pass from the source's INPUT_IS_AUDIO without a cache check.
                        NETWORK_INPUT_IS_AUDIO[ NIINDEX ] .Value = (ushort) ( INPUT_IS_AUDIO[ GIPERIPHERALINPUTINDEX ] .Value ) ; 
                        __context__.SourceCodeLine = 246;
                        // This advances only for inputs that land in the network list.
                        NIINDEX = (ushort) ( (NIINDEX + 1) ) ; 
                        }
                    
                    }
                
                // Marks the loop header again before the next iteration. After source 25 the scan
                // ends, and the count and slot loops run with the final PIINDEX, TINDEX and
                // NIINDEX.
                __context__.SourceCodeLine = 108;
                }
            
            __context__.SourceCodeLine = 250;
            // The counts are written only when they change, so an evaluation that does not move
            // any input between lists sends no count update.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !((PIINDEX - 1) == VIDEO_INPUT_COUNT_FEEDBACK.Value)))  ) ) 
                {
                __context__.SourceCodeLine = 252;
                // The count is PIINDEX - 1 because PIINDEX always points at the next free slot. It
                // ranges from 0, when PIINDEX stayed at 1, to 10, when PIINDEX reached 11 and
                // later video sources were skipped.
                VIDEO_INPUT_COUNT_FEEDBACK.Value = (ushort) ( (PIINDEX - 1) ) ; 
                }
            
            __context__.SourceCodeLine = 254;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !((TINDEX - 1) == AUDIO_INPUT_COUNT_FEEDBACK.Value)))  ) ) 
                {
                __context__.SourceCodeLine = 256;
                // Example: with two audio sources TINDEX is 3, so the audio count becomes 2. If
                // the count was already 2, this write is not reached.
                AUDIO_INPUT_COUNT_FEEDBACK.Value = (ushort) ( (TINDEX - 1) ) ; 
                }
            
            __context__.SourceCodeLine = 258;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !((NIINDEX - 1) == NETWORK_INPUT_COUNT_FEEDBACK.Value)))  ) ) 
                {
                __context__.SourceCodeLine = 260;
                // The network count comes the same way, from NIINDEX - 1, and has the same 0 to 10
                // range.
                NETWORK_INPUT_COUNT_FEEDBACK.Value = (ushort) ( (NIINDEX - 1) ) ; 
                }
            
            __context__.SourceCodeLine = 263;
            ushort __FN_FORSTART_VAL__2 = (ushort)1;
            // When there are no video inputs, PIINDEX - 1 is 0. The loop's lower bound check
            // (index >= 1) then fails immediately, so no slot is marked available.
            ushort __FN_FOREND_VAL__2 = (ushort)((PIINDEX - 1));
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__2) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__2) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__2) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__2) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__2) 
                { 
                __context__.SourceCodeLine = 265;
                // The available flag of each filled slot is set to 1 on every pass, without
                // checking its previous value.
                VIDEO_INPUT_AVAILABLE[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 263;
                } 
            
            __context__.SourceCodeLine = 267;
            // Clears every slot from the first unused one through 10. When PIINDEX is 11 the start
            // is past the end and nothing is cleared. The cleared values match those in the caches
            // after start-up, so a freed slot looks the same as one that was never used.
            ushort __FN_FORSTART_VAL__3 = (ushort)(PIINDEX);
            // Example: PIINDEX 4 clears slots 4 to 10, seven slots in all. PIINDEX 1, with no
            // video sources, clears all ten.
            ushort __FN_FOREND_VAL__3 = (ushort)10;
            int __FN_FORSTEP_VAL__3 = (int)1;
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__3) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__3) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__3) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__3) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__3) 
                { 
                __context__.SourceCodeLine = 269;
                // Has-signal is cleared on every pass for each unused slot. The strings and levels
                // below are cleared only when their cache is not already empty or 0.
                VIDEO_INPUT_HAS_SIGNAL[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 270;
                // A cache is reset only when it is not already empty or 0. Repeated clears
                // therefore send nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSVIDEOINPUTNAME[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 272;
                    // Emptying the cache before the output keeps the two matched. A later pass
                    // that fills this slot again then sees a difference from the empty cache and
                    // writes the new name.
                    GSVIDEOINPUTNAME[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 273;
                    VIDEO_INPUT_NAME [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 276;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSVIDEOINPUTTYPE[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 278;
                    GSVIDEOINPUTTYPE[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 279;
                    VIDEO_INPUT_TYPE [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 282;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSVIDEOINPUTPREVIEWURL[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 284;
                    GSVIDEOINPUTPREVIEWURL[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 285;
                    VIDEO_INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 287;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSVIDEOINPUTRESOLUTION[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 289;
                    GSVIDEOINPUTRESOLUTION[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 290;
                    VIDEO_INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 293;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIVIDEOINPUTAUDIOLEVELLEFT[ GIPERIPHERALINPUTINDEX ] == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 295;
                    // A level is zeroed in both the cache and the output only when the cache is
                    // non-zero, so a freed slot shows 0 and repeated passes send nothing more for
                    // it.
                    GIVIDEOINPUTAUDIOLEVELLEFT [ GIPERIPHERALINPUTINDEX]  =  (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 296;
                    VIDEO_INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 298;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIVIDEOINPUTAUDIOLEVELRIGHT[ GIPERIPHERALINPUTINDEX ] == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 300;
                    GIVIDEOINPUTAUDIOLEVELRIGHT [ GIPERIPHERALINPUTINDEX]  =  (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 301;
                    VIDEO_INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 303;
                // The is-audio and available flags of freed video slots are written as 0 on every
                // pass, whether or not they were already 0.
                VIDEO_INPUT_IS_AUDIO[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 305;
                VIDEO_INPUT_AVAILABLE[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 267;
                } 
            
            __context__.SourceCodeLine = 308;
            ushort __FN_FORSTART_VAL__4 = (ushort)1;
            // The audio list uses the same rule: slots 1 to the count are available, and the loop
            // is empty when the count is 0.
            ushort __FN_FOREND_VAL__4 = (ushort)((TINDEX - 1));
            int __FN_FORSTEP_VAL__4 = (int)1;
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__4) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__4) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__4) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__4) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__4) 
                { 
                __context__.SourceCodeLine = 310;
                // Audio available flags for slots 1 to TINDEX - 1 are set to 1 on each pass, just
                // as for video.
                AUDIO_INPUT_AVAILABLE[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 308;
                } 
            
            __context__.SourceCodeLine = 312;
            // Clears audio slots from the first unused one through 10. The audio list has no
            // is-audio output to reset.
            ushort __FN_FORSTART_VAL__5 = (ushort)(TINDEX);
            // Example: TINDEX 11 gives a start of 11 and an end of 10. The lower bound test passes
            // but the upper bound fails, so the body never runs and no audio slot is cleared.
            ushort __FN_FOREND_VAL__5 = (ushort)10;
            int __FN_FORSTEP_VAL__5 = (int)1;
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__5; (__FN_FORSTEP_VAL__5 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__5) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__5) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__5) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__5) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__5) 
                { 
                __context__.SourceCodeLine = 314;
                // The audio has-signal of an unused slot is forced to 0 on each pass, like its
                // video counterpart.
                AUDIO_INPUT_HAS_SIGNAL[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 316;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSAUDIOINPUTNAME[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 318;
                    GSAUDIOINPUTNAME[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 319;
                    AUDIO_INPUT_NAME [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 322;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSAUDIOINPUTTYPE[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 324;
                    GSAUDIOINPUTTYPE[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 325;
                    AUDIO_INPUT_TYPE [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 328;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSAUDIOINPUTPREVIEWURL[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 330;
                    GSAUDIOINPUTPREVIEWURL[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 331;
                    AUDIO_INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 333;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSAUDIOINPUTRESOLUTION[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 335;
                    GSAUDIOINPUTRESOLUTION[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 336;
                    AUDIO_INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 339;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIAUDIOINPUTAUDIOLEVELLEFT[ GIPERIPHERALINPUTINDEX ] == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 341;
                    GIAUDIOINPUTAUDIOLEVELLEFT [ GIPERIPHERALINPUTINDEX]  =  (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 342;
                    AUDIO_INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 344;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GIAUDIOINPUTAUDIOLEVELRIGHT[ GIPERIPHERALINPUTINDEX ] == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 346;
                    GIAUDIOINPUTAUDIOLEVELRIGHT [ GIPERIPHERALINPUTINDEX]  =  (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 347;
                    AUDIO_INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 350;
                // Freed audio slots also lose their available flag. A panel therefore sees exactly
                // slots 1 through the audio count marked available.
                AUDIO_INPUT_AVAILABLE[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 312;
                } 
            
            __context__.SourceCodeLine = 353;
            ushort __FN_FORSTART_VAL__6 = (ushort)1;
            // The network list uses the same rule: slots 1 to the count are available, and the
            // loop is empty when the count is 0.
            ushort __FN_FOREND_VAL__6 = (ushort)((NIINDEX - 1));
            int __FN_FORSTEP_VAL__6 = (int)1;
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__6; (__FN_FORSTEP_VAL__6 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__6) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__6) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__6) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__6) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__6) 
                { 
                __context__.SourceCodeLine = 355;
                // Network available flags are set to 1 for slots 1 to NIINDEX - 1.
                NETWORK_INPUT_AVAILABLE[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 353;
                } 
            
            __context__.SourceCodeLine = 357;
            // Clears network slots from the first unused one through 10, including the is-audio
            // output.
            ushort __FN_FORSTART_VAL__7 = (ushort)(NIINDEX);
            // With three network sources, NIINDEX is 4 and slots 4 to 10 are cleared. With ten,
            // NIINDEX is 11 and nothing is cleared.
            ushort __FN_FOREND_VAL__7 = (ushort)10;
            int __FN_FORSTEP_VAL__7 = (int)1;
            for ( GIPERIPHERALINPUTINDEX  = __FN_FORSTART_VAL__7; (__FN_FORSTEP_VAL__7 > 0)  ? ( (GIPERIPHERALINPUTINDEX  >= __FN_FORSTART_VAL__7) && (GIPERIPHERALINPUTINDEX  <= __FN_FOREND_VAL__7) ) : ( (GIPERIPHERALINPUTINDEX  <= __FN_FORSTART_VAL__7) && (GIPERIPHERALINPUTINDEX  >= __FN_FOREND_VAL__7) ) ; GIPERIPHERALINPUTINDEX  += (ushort)__FN_FORSTEP_VAL__7) 
                { 
                __context__.SourceCodeLine = 359;
                NETWORK_INPUT_HAS_SIGNAL[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 361;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSNETWORKINPUTNAME[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 363;
                    GSNETWORKINPUTNAME[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 364;
                    NETWORK_INPUT_NAME [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 367;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSNETWORKINPUTTYPE[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 369;
                    GSNETWORKINPUTTYPE[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 370;
                    NETWORK_INPUT_TYPE [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 373;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSNETWORKINPUTPREVIEWURL[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 375;
                    GSNETWORKINPUTPREVIEWURL[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 376;
                    NETWORK_INPUT_PREVIEW_URL [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 378;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GSNETWORKINPUTRESOLUTION[ GIPERIPHERALINPUTINDEX ] == "")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 380;
                    GSNETWORKINPUTRESOLUTION[ GIPERIPHERALINPUTINDEX ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 381;
                    NETWORK_INPUT_RESOLUTION [ GIPERIPHERALINPUTINDEX] . UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 384;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GINETWORKINPUTAUDIOLEVELLEFT[ GIPERIPHERALINPUTINDEX ] == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 386;
                    GINETWORKINPUTAUDIOLEVELLEFT [ GIPERIPHERALINPUTINDEX]  =  (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 387;
                    NETWORK_INPUT_AUDIOLEVEL_LEFT[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 389;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !(GINETWORKINPUTAUDIOLEVELRIGHT[ GIPERIPHERALINPUTINDEX ] == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 391;
                    GINETWORKINPUTAUDIOLEVELRIGHT [ GIPERIPHERALINPUTINDEX]  =  (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 392;
                    NETWORK_INPUT_AUDIOLEVEL_RIGHT[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 394;
                // Network is-audio is reset for freed slots, as in the video clear.
                NETWORK_INPUT_IS_AUDIO[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 396;
                NETWORK_INPUT_AVAILABLE[ GIPERIPHERALINPUTINDEX ] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 357;
                } 
            
            
            }
            
        /// <summary>
        /// SplusNVRAM declares no fields, so the object held here gives the module no stored values
        /// of its own.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        };
        
        /// <summary>
        /// Created once in LogosSplusInitialize and passed to every CreateWait, so each scheduled
        /// evaluation ends in EVALUATEOUTPUTSWAIT_CallbackFn.
        /// </summary>
        WaitFunction EVALUATEOUTPUTSWAIT_Callback;
        
        /// <summary>
        /// Schedules the evaluation after 10 units of the SIMPL+ wait timebase, which is hundredths
        /// of a second, so 0.1 s. Because EVALUATEOUTPUTS cancels the pending wait first, a burst
        /// of input changes gives a single evaluation 0.1 s after the last change.
        /// </summary>
        void EVALUATEOUTPUTSWAITFUNCTION (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 403;
            // CancelWait in EVALUATEOUTPUTS and this CreateWait use the same name,
            // EVALUATEOUTPUTSWAIT. That shared name is what lets a new event reach and cancel the
            // pending timer.
            CreateWait ( "EVALUATEOUTPUTSWAIT" , 10 , EVALUATEOUTPUTSWAIT_Callback ) ;
            
            }
            
        /// <summary>
        /// Runs once the debounce wait expires. If another pass is in progress, this call only sets
        /// GINEEDTOREEVALUATE and returns. The pass that is running sees the flag when it finishes
        /// and schedules a fresh wait.
        /// </summary>
        public void EVALUATEOUTPUTSWAIT_CallbackFn( object stateInfo )
            {
            
            // The outer try sends any exception to ObjectCatchHandler and always runs
            // ObjectFinallyHandler. It is separate from the inner try that guards only the
            // evaluation and releases the mutex.
            try
                {
                Wait __LocalWait__ = (Wait)stateInfo;
                // The execution context is built from the expired Wait, which arrives as
                // stateInfo.
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // Removes this wait from the wait list before doing any work, so a CreateWait
                // under the same name made later in this callback starts a new timer.
                __LocalWait__.RemoveFromList();
                
                
                __context__.SourceCodeLine = 405;
                // Timeline: a change at 0 s gives a callback at 0.1 s, which starts a pass. A
                // change at 0.15 s creates a new wait that expires at 0.25 s while the pass is
                // still running, so that callback comes here, sets the flag, and does nothing
                // more. When the pass ends, the first callback sees the flag and schedules another
                // wait.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIEVALUATIONINPROGRESS == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 407;
                    GINEEDTOREEVALUATE = (ushort) ( 1 ) ; 
                    }
                
                __context__.SourceCodeLine = 411;
                // The flag is cleared only inside this branch, so a callback that has just set it
                // skips the mutex, the evaluation and the reschedule. The follow-up is left to the
                // callback that is running the pass.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GINEEDTOREEVALUATE == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 414;
                    // The mutex keeps two expired waits from running EVALUATEOUTPUTSINTERNAL at
                    // the same time. If it cannot be acquired, this pass is skipped and only a
                    // message is printed.
                    if ( Functions.TestForTrue  ( ( EVALUATIONMUTEX.WaitForMutex())  ) ) 
                        { 
                        __context__.SourceCodeLine = 416;
                        // Set only after the mutex has been acquired, so a value of 1 means this
                        // callback holds EVALUATIONMUTEX and is about to run or is running the
                        // pass.
                        GIEVALUATIONINPROGRESS = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 418;
                        try 
                            { 
                            __context__.SourceCodeLine = 420;
                            // The pass runs on this callback's thread with its context. Every
                            // output write of the evaluation happens inside this call.
                            EVALUATEOUTPUTSINTERNAL (  __context__  ) ; 
                            __context__.SourceCodeLine = 421;
                            // The progress flag is cleared before the mutex is released, so a
                            // callback that gets the mutex next never sees a stale 1.
                            GIEVALUATIONINPROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 422;
                            EVALUATIONMUTEX . ReleaseMutex ( ) ; 
                            } 
                        
                        catch (System.Exception __exception_object__) 
                            { 
                            SimplPlusException __SPe = new SimplPlusException(__exception_object__,this);
                            __context__.SourceCodeLine = 426;
                            // After an exception the pass stops where it failed. Outputs written
                            // before that point keep their new values and the rest keep their old
                            // ones until the next pass.
                            Print( "EvaluateOutputs() - Exception occurred during evaluation.");
                            __context__.SourceCodeLine = 427;
                            // The flag and the mutex are released on an exception as well.
                            // Otherwise every later pass would be skipped or would block.
                            GIEVALUATIONINPROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 428;
                            EVALUATIONMUTEX . ReleaseMutex ( ) ; 
                            } 
                        
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 433;
                        // A skipped pass still reaches the flag check below, so a request recorded
                        // during another pass can still be rescheduled from here.
                        Print( "EvaluateOutputs() - Could not acquire mutex, skipping evaluation.");
                        }
                    
                    __context__.SourceCodeLine = 436;
                    // Catches changes that arrived while this pass held the mutex. Clearing the
                    // flag before rescheduling means that only one follow-up pass is queued.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GINEEDTOREEVALUATE == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 438;
                        // Several callbacks may set the flag during one long pass, but it holds a
                        // single value, so this creates exactly one follow-up wait however many
                        // there were.
                        GINEEDTOREEVALUATE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 439;
                        // This calls EVALUATEOUTPUTSWAITFUNCTION directly rather than
                        // EVALUATEOUTPUTS, so no CancelWait comes before this CreateWait.
                        EVALUATEOUTPUTSWAITFUNCTION (  __context__  ) ; 
                        }
                    
                    }
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
            }
            
        
        /// <summary>
        /// Single entry point for every input event and for start-up. It restarts the debounce
        /// timer rather than evaluating straight away.
        /// </summary>
        void EVALUATEOUTPUTS (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 447;
            // Cancelling first is what restarts the timer. Example: a change at 0.05 s after
            // another cancels the wait due at 0.1 s, and the new wait expires at 0.15 s.
            CancelWait ( "EVALUATEOUTPUTSWAIT" ) ;
            __context__.SourceCodeLine = 448;
            // The new wait starts counting from now, 10 units of 0.01 s each.
            EVALUATEOUTPUTSWAITFUNCTION (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Every push, release and change handler below calls EVALUATEOUTPUTS and nothing else. Any
        /// input change, on any index, triggers a full rebuild, since slot positions can shift when
        /// one input changes list.
        /// </summary>
        object INPUT_IS_VIDEO_OnPush_0 ( Object __EventInfo__ )
            { 
            // Each handler casts its argument to SignalEventArgs only to build the context. It
            // never reads which element changed, because the pass rescans all 25 sources.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                // The context comes from the signal's event args, and the same args are handed to
                // ObjectFinallyHandler in the finally block.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 453;
                // The handler does no evaluation itself. It returns as soon as the wait has been
                // restarted, so input events are never held up by a pass.
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            // Every handler returns the module object itself.
            return this;
            }
            
        
        /// <summary>
        /// A release of any INPUT_IS_VIDEO element can move a type 1 or 2 source from the video
        /// list to the audio list, shifting the slots of later sources in both.
        /// </summary>
        object INPUT_IS_VIDEO_OnRelease_1 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 458;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// INPUT_IS_AUDIO never decides which list a source joins. A push only changes the is-audio
        /// output of its video or network slot, yet it still leads to a full pass.
        /// </summary>
        object INPUT_IS_AUDIO_OnPush_2 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 463;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A release of INPUT_IS_AUDIO is handled exactly like the push.
        /// </summary>
        object INPUT_IS_AUDIO_OnRelease_3 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 468;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A push on a video preview enable affects INPUT_PREVIEW_ENABLED for whichever source
        /// holds that video slot when the next pass runs.
        /// </summary>
        object VIDEO_INPUT_PREVIEW_ENABLE_OnPush_4 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 473;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A release is rebuilt the same way, so the source's preview output follows the slot's
        /// enable after the debounce.
        /// </summary>
        object VIDEO_INPUT_PREVIEW_ENABLE_OnRelease_5 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 477;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// Network preview enables are indexed by network slot, like the video ones, and take
        /// effect on the next pass.
        /// </summary>
        object NETWORK_INPUT_PREVIEW_ENABLE_OnPush_6 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 482;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A release of a network preview enable is treated the same as the push.
        /// </summary>
        object NETWORK_INPUT_PREVIEW_ENABLE_OnRelease_7 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 486;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A signal change alters only the has-signal output of the source's slot, but the whole
        /// layout is recomputed anyway.
        /// </summary>
        object INPUT_HAS_SIGNAL_OnPush_8 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 491;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// Losing signal never removes a source from its list. Only a type feedback of 0 does that.
        /// </summary>
        object INPUT_HAS_SIGNAL_OnRelease_9 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 496;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// INPUT_TYPE is a display string. Changing it forwards the new text on the next pass but
        /// never moves a source between lists.
        /// </summary>
        object INPUT_TYPE_OnChange_10 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 501;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// Type feedback chooses the list, so a change here can shift every later source of the old
        /// and the new kind. Example: sources 2 and 5 are video in slots 1 and 2; when source 2's
        /// feedback becomes 0, source 5 moves to slot 1, slot 2 is cleared and the video count
        /// drops to 1.
        /// </summary>
        object INPUT_TYPE_FEEDBACK_OnChange_11 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 506;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// Name changes are debounced like every other event, so the name output changes at most
        /// once per pass.
        /// </summary>
        object INPUT_NAME_OnChange_12 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 511;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A preview URL change reaches the slot output only through the next pass and its cache
        /// comparison.
        /// </summary>
        object INPUT_PREVIEW_URL_OnChange_13 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 516;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// A resolution change follows the same route as a name change.
        /// </summary>
        object INPUT_RESOLUTION_OnChange_14 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 521;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// Each level change restarts the 0.1 s wait like any other event. Level outputs therefore
        /// update only once the inputs have stayed unchanged for that long.
        /// </summary>
        object INPUT_AUDIOLEVEL_LEFT_OnChange_15 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 526;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        
        /// <summary>
        /// Right levels are handled exactly like left levels.
        /// </summary>
        object INPUT_AUDIOLEVEL_RIGHT_OnChange_16 ( Object __EventInfo__ )
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 531;
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            }
            
        /// <summary>
        /// Resets the flags and the caches before the first evaluation so that cache comparisons
        /// start from empty strings and zero levels. The first evaluation runs only after
        /// WaitForInitializationComplete, so it reads input values that are already in place.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            
            try
                {
                // The main thread gets its context from SplusFunctionMainStartCode rather than
                // from event args.
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 542;
                // Both flags are reset so that the first callback neither skips as busy nor queues
                // an extra pass.
                GIEVALUATIONINPROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 543;
                GINEEDTOREEVALUATE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 545;
                // SetArray fills every entry, including index 0, which no slot number reaches.
                Functions.SetArray (  ref GIVIDEOINPUTAUDIOLEVELLEFT , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 546;
                Functions.SetArray (  ref GIVIDEOINPUTAUDIOLEVELRIGHT , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 548;
                // An empty string is the value the clear loops test for, so the caches start out
                // exactly as they are after a clear.
                Functions.SetArray (  GSVIDEOINPUTNAME , "") ; 
                __context__.SourceCodeLine = 549;
                Functions.SetArray (  GSVIDEOINPUTTYPE , "") ; 
                __context__.SourceCodeLine = 550;
                Functions.SetArray (  GSVIDEOINPUTPREVIEWURL , "") ; 
                __context__.SourceCodeLine = 551;
                Functions.SetArray (  GSVIDEOINPUTRESOLUTION , "") ; 
                __context__.SourceCodeLine = 553;
                Functions.SetArray (  ref GIAUDIOINPUTAUDIOLEVELLEFT , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 554;
                Functions.SetArray (  ref GIAUDIOINPUTAUDIOLEVELRIGHT , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 556;
                Functions.SetArray (  GSAUDIOINPUTNAME , "") ; 
                __context__.SourceCodeLine = 557;
                Functions.SetArray (  GSAUDIOINPUTTYPE , "") ; 
                __context__.SourceCodeLine = 558;
                Functions.SetArray (  GSAUDIOINPUTPREVIEWURL , "") ; 
                __context__.SourceCodeLine = 559;
                Functions.SetArray (  GSAUDIOINPUTRESOLUTION , "") ; 
                __context__.SourceCodeLine = 561;
                Functions.SetArray (  ref GINETWORKINPUTAUDIOLEVELLEFT , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 562;
                Functions.SetArray (  ref GINETWORKINPUTAUDIOLEVELRIGHT , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 564;
                Functions.SetArray (  GSNETWORKINPUTNAME , "") ; 
                __context__.SourceCodeLine = 565;
                Functions.SetArray (  GSNETWORKINPUTTYPE , "") ; 
                __context__.SourceCodeLine = 566;
                Functions.SetArray (  GSNETWORKINPUTPREVIEWURL , "") ; 
                __context__.SourceCodeLine = 567;
                Functions.SetArray (  GSNETWORKINPUTRESOLUTION , "") ; 
                __context__.SourceCodeLine = 569;
                // The first evaluation must come after this wait. Running it earlier would sort
                // inputs whose values are not yet known.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 571;
                // This is the first call of EVALUATEOUTPUTS. The first pass runs about 0.1 s after
                // initialization completes and fills the lists from the inputs present then.
                EVALUATEOUTPUTS (  __context__  ) ; 
                
                
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__; 
            }
            
        public override void LogosSplusInitialize()
        {
            // The NVRAM object is created first and handed to the base class through NVRAM at the
            // end of this method.
            _SplusNVRAM = new SplusNVRAM( this );
            // Eleven entries each, so that list slots 1 to 10 can be indexed directly. Entry 0 is
            // never used.
            GIVIDEOINPUTAUDIOLEVELLEFT  = new ushort[ 11 ];
            GIVIDEOINPUTAUDIOLEVELRIGHT  = new ushort[ 11 ];
            GIAUDIOINPUTAUDIOLEVELLEFT  = new ushort[ 11 ];
            GIAUDIOINPUTAUDIOLEVELRIGHT  = new ushort[ 11 ];
            GINETWORKINPUTAUDIOLEVELLEFT  = new ushort[ 11 ];
            GINETWORKINPUTAUDIOLEVELRIGHT  = new ushort[ 11 ];
            // Index 0 also gets a string object, even though no slot number reaches it, so every
            // cache entry can be compared without a null check.
            GSVIDEOINPUTNAME = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                // Cache strings are 255 ASCII characters, the same as the serial inputs they
                // mirror. A longer input would be cut to fit the cache but could still be sent in
                // full to the output.
                GSVIDEOINPUTNAME [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            // The type, URL and resolution caches for all three lists are built the same way:
            // eleven ASCII strings of up to 255 characters each.
            GSVIDEOINPUTTYPE = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSVIDEOINPUTTYPE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSVIDEOINPUTPREVIEWURL = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSVIDEOINPUTPREVIEWURL [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSVIDEOINPUTRESOLUTION = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSVIDEOINPUTRESOLUTION [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSAUDIOINPUTNAME = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSAUDIOINPUTNAME [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSAUDIOINPUTTYPE = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSAUDIOINPUTTYPE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSAUDIOINPUTPREVIEWURL = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSAUDIOINPUTPREVIEWURL [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSAUDIOINPUTRESOLUTION = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSAUDIOINPUTRESOLUTION [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSNETWORKINPUTNAME = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSNETWORKINPUTNAME [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSNETWORKINPUTTYPE = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSNETWORKINPUTTYPE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSNETWORKINPUTPREVIEWURL = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSNETWORKINPUTPREVIEWURL [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            GSNETWORKINPUTRESOLUTION = new CrestronString[11];
            for( uint i = 0; i < 11; i++ )
            {
                GSNETWORKINPUTRESOLUTION [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            }
            
            // SIMPL+ arrays are 1-based, so element i+1 is bound to join offset + i. Element 1 of
            // each array therefore takes the block's first join.
            INPUT_HAS_SIGNAL = new InOutArray<DigitalInput>( 25, this );
            // The constructor receives both the element's join and the block's starting offset,
            // and m_DigitalInputList then maps that join to the element. INPUT_HAS_SIGNAL[1] sits
            // on join 0 and INPUT_HAS_SIGNAL[25] on join 24.
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_HAS_SIGNAL[i+1] = new DigitalInput(  INPUT_HAS_SIGNAL__DigitalInput__ + i, INPUT_HAS_SIGNAL__DigitalInput__, this );
                m_DigitalInputList.Add( INPUT_HAS_SIGNAL__DigitalInput__ + i, INPUT_HAS_SIGNAL[i+1] );
            }
            
            // INPUT_IS_AUDIO[n] is bound to digital join 24 + n, which covers joins 25 to 49.
            INPUT_IS_AUDIO = new InOutArray<DigitalInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_IS_AUDIO[i+1] = new DigitalInput(  INPUT_IS_AUDIO__DigitalInput__ + i, INPUT_IS_AUDIO__DigitalInput__, this );
                m_DigitalInputList.Add( INPUT_IS_AUDIO__DigitalInput__ + i, INPUT_IS_AUDIO[i+1] );
            }
            
            // INPUT_IS_VIDEO[n] is bound to join 49 + n, which covers 50 to 74.
            INPUT_IS_VIDEO = new InOutArray<DigitalInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_IS_VIDEO[i+1] = new DigitalInput(  INPUT_IS_VIDEO__DigitalInput__ + i, INPUT_IS_VIDEO__DigitalInput__, this );
                m_DigitalInputList.Add( INPUT_IS_VIDEO__DigitalInput__ + i, INPUT_IS_VIDEO[i+1] );
            }
            
            // The preview enables have ten elements each. Video slot n sits on join 74 + n.
            VIDEO_INPUT_PREVIEW_ENABLE = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_PREVIEW_ENABLE[i+1] = new DigitalInput(  VIDEO_INPUT_PREVIEW_ENABLE__DigitalInput__ + i, VIDEO_INPUT_PREVIEW_ENABLE__DigitalInput__, this );
                m_DigitalInputList.Add( VIDEO_INPUT_PREVIEW_ENABLE__DigitalInput__ + i, VIDEO_INPUT_PREVIEW_ENABLE[i+1] );
            }
            
            // Network preview slot n sits on join 84 + n.
            NETWORK_INPUT_PREVIEW_ENABLE = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_PREVIEW_ENABLE[i+1] = new DigitalInput(  NETWORK_INPUT_PREVIEW_ENABLE__DigitalInput__ + i, NETWORK_INPUT_PREVIEW_ENABLE__DigitalInput__, this );
                m_DigitalInputList.Add( NETWORK_INPUT_PREVIEW_ENABLE__DigitalInput__ + i, NETWORK_INPUT_PREVIEW_ENABLE[i+1] );
            }
            
            // INPUT_PREVIEW_ENABLED[n] is digital output n - 1, so 0 to 24, and is indexed by
            // source number.
            INPUT_PREVIEW_ENABLED = new InOutArray<DigitalOutput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_PREVIEW_ENABLED[i+1] = new DigitalOutput( INPUT_PREVIEW_ENABLED__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( INPUT_PREVIEW_ENABLED__DigitalOutput__ + i, INPUT_PREVIEW_ENABLED[i+1] );
            }
            
            // The per-slot digital outputs follow in ten-wide blocks. Video has-signal slot n is
            // output 24 + n.
            VIDEO_INPUT_HAS_SIGNAL = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_HAS_SIGNAL[i+1] = new DigitalOutput( VIDEO_INPUT_HAS_SIGNAL__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( VIDEO_INPUT_HAS_SIGNAL__DigitalOutput__ + i, VIDEO_INPUT_HAS_SIGNAL[i+1] );
            }
            
            VIDEO_INPUT_AVAILABLE = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_AVAILABLE[i+1] = new DigitalOutput( VIDEO_INPUT_AVAILABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( VIDEO_INPUT_AVAILABLE__DigitalOutput__ + i, VIDEO_INPUT_AVAILABLE[i+1] );
            }
            
            VIDEO_INPUT_IS_AUDIO = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_IS_AUDIO[i+1] = new DigitalOutput( VIDEO_INPUT_IS_AUDIO__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( VIDEO_INPUT_IS_AUDIO__DigitalOutput__ + i, VIDEO_INPUT_IS_AUDIO[i+1] );
            }
            
            AUDIO_INPUT_HAS_SIGNAL = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_HAS_SIGNAL[i+1] = new DigitalOutput( AUDIO_INPUT_HAS_SIGNAL__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( AUDIO_INPUT_HAS_SIGNAL__DigitalOutput__ + i, AUDIO_INPUT_HAS_SIGNAL[i+1] );
            }
            
            AUDIO_INPUT_AVAILABLE = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_AVAILABLE[i+1] = new DigitalOutput( AUDIO_INPUT_AVAILABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( AUDIO_INPUT_AVAILABLE__DigitalOutput__ + i, AUDIO_INPUT_AVAILABLE[i+1] );
            }
            
            NETWORK_INPUT_HAS_SIGNAL = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_HAS_SIGNAL[i+1] = new DigitalOutput( NETWORK_INPUT_HAS_SIGNAL__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( NETWORK_INPUT_HAS_SIGNAL__DigitalOutput__ + i, NETWORK_INPUT_HAS_SIGNAL[i+1] );
            }
            
            NETWORK_INPUT_AVAILABLE = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_AVAILABLE[i+1] = new DigitalOutput( NETWORK_INPUT_AVAILABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( NETWORK_INPUT_AVAILABLE__DigitalOutput__ + i, NETWORK_INPUT_AVAILABLE[i+1] );
            }
            
            // NETWORK_INPUT_IS_AUDIO slot 10 lands on digital output 104.
            NETWORK_INPUT_IS_AUDIO = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_IS_AUDIO[i+1] = new DigitalOutput( NETWORK_INPUT_IS_AUDIO__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( NETWORK_INPUT_IS_AUDIO__DigitalOutput__ + i, NETWORK_INPUT_IS_AUDIO[i+1] );
            }
            
            // INPUT_TYPE_FEEDBACK[n] is analog join n - 1. Its value is the one that chooses or
            // drops the list for source n.
            INPUT_TYPE_FEEDBACK = new InOutArray<AnalogInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_TYPE_FEEDBACK[i+1] = new AnalogInput(  INPUT_TYPE_FEEDBACK__AnalogSerialInput__ + i, INPUT_TYPE_FEEDBACK__AnalogSerialInput__, this );
                m_AnalogInputList.Add( INPUT_TYPE_FEEDBACK__AnalogSerialInput__ + i, INPUT_TYPE_FEEDBACK[i+1] );
            }
            
            INPUT_AUDIOLEVEL_LEFT = new InOutArray<AnalogInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_AUDIOLEVEL_LEFT[i+1] = new AnalogInput(  INPUT_AUDIOLEVEL_LEFT__AnalogSerialInput__ + i, INPUT_AUDIOLEVEL_LEFT__AnalogSerialInput__, this );
                m_AnalogInputList.Add( INPUT_AUDIOLEVEL_LEFT__AnalogSerialInput__ + i, INPUT_AUDIOLEVEL_LEFT[i+1] );
            }
            
            INPUT_AUDIOLEVEL_RIGHT = new InOutArray<AnalogInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_AUDIOLEVEL_RIGHT[i+1] = new AnalogInput(  INPUT_AUDIOLEVEL_RIGHT__AnalogSerialInput__ + i, INPUT_AUDIOLEVEL_RIGHT__AnalogSerialInput__, this );
                m_AnalogInputList.Add( INPUT_AUDIOLEVEL_RIGHT__AnalogSerialInput__ + i, INPUT_AUDIOLEVEL_RIGHT[i+1] );
            }
            
            // The count outputs are single AnalogOutputs on joins 0, 1 and 2, each added to the
            // output list on its own.
            VIDEO_INPUT_COUNT_FEEDBACK = new AnalogOutput( VIDEO_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, VIDEO_INPUT_COUNT_FEEDBACK );
            
            AUDIO_INPUT_COUNT_FEEDBACK = new AnalogOutput( AUDIO_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUDIO_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, AUDIO_INPUT_COUNT_FEEDBACK );
            
            NETWORK_INPUT_COUNT_FEEDBACK = new AnalogOutput( NETWORK_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NETWORK_INPUT_COUNT_FEEDBACK__AnalogSerialOutput__, NETWORK_INPUT_COUNT_FEEDBACK );
            
            // VIDEO_INPUT_AUDIOLEVEL_LEFT slot n is analog output 2 + n, directly after the three
            // counts.
            VIDEO_INPUT_AUDIOLEVEL_LEFT = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_AUDIOLEVEL_LEFT[i+1] = new AnalogOutput(  VIDEO_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( VIDEO_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, VIDEO_INPUT_AUDIOLEVEL_LEFT[i+1] );
            }
            
            VIDEO_INPUT_AUDIOLEVEL_RIGHT = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_AUDIOLEVEL_RIGHT[i+1] = new AnalogOutput(  VIDEO_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( VIDEO_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, VIDEO_INPUT_AUDIOLEVEL_RIGHT[i+1] );
            }
            
            AUDIO_INPUT_AUDIOLEVEL_LEFT = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_AUDIOLEVEL_LEFT[i+1] = new AnalogOutput(  AUDIO_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( AUDIO_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, AUDIO_INPUT_AUDIOLEVEL_LEFT[i+1] );
            }
            
            AUDIO_INPUT_AUDIOLEVEL_RIGHT = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_AUDIOLEVEL_RIGHT[i+1] = new AnalogOutput(  AUDIO_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( AUDIO_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, AUDIO_INPUT_AUDIOLEVEL_RIGHT[i+1] );
            }
            
            NETWORK_INPUT_AUDIOLEVEL_LEFT = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_AUDIOLEVEL_LEFT[i+1] = new AnalogOutput(  NETWORK_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( NETWORK_INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ + i, NETWORK_INPUT_AUDIOLEVEL_LEFT[i+1] );
            }
            
            NETWORK_INPUT_AUDIOLEVEL_RIGHT = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_AUDIOLEVEL_RIGHT[i+1] = new AnalogOutput(  NETWORK_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( NETWORK_INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ + i, NETWORK_INPUT_AUDIOLEVEL_RIGHT[i+1] );
            }
            
            // The string inputs are created with a 255-character limit. INPUT_NAME[n] is join 74 +
            // n in the shared numbering.
            INPUT_NAME = new InOutArray<StringInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_NAME[i+1] = new StringInput(  INPUT_NAME__AnalogSerialInput__ + i, INPUT_NAME__AnalogSerialInput__, 255, this );
                m_StringInputList.Add( INPUT_NAME__AnalogSerialInput__ + i, INPUT_NAME[i+1] );
            }
            
            INPUT_TYPE = new InOutArray<StringInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_TYPE[i+1] = new StringInput(  INPUT_TYPE__AnalogSerialInput__ + i, INPUT_TYPE__AnalogSerialInput__, 255, this );
                m_StringInputList.Add( INPUT_TYPE__AnalogSerialInput__ + i, INPUT_TYPE[i+1] );
            }
            
            INPUT_PREVIEW_URL = new InOutArray<StringInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_PREVIEW_URL[i+1] = new StringInput(  INPUT_PREVIEW_URL__AnalogSerialInput__ + i, INPUT_PREVIEW_URL__AnalogSerialInput__, 255, this );
                m_StringInputList.Add( INPUT_PREVIEW_URL__AnalogSerialInput__ + i, INPUT_PREVIEW_URL[i+1] );
            }
            
            INPUT_RESOLUTION = new InOutArray<StringInput>( 25, this );
            for( uint i = 0; i < 25; i++ )
            {
                INPUT_RESOLUTION[i+1] = new StringInput(  INPUT_RESOLUTION__AnalogSerialInput__ + i, INPUT_RESOLUTION__AnalogSerialInput__, 255, this );
                m_StringInputList.Add( INPUT_RESOLUTION__AnalogSerialInput__ + i, INPUT_RESOLUTION[i+1] );
            }
            
            // The string outputs take no length argument here. VIDEO_INPUT_NAME slot n is output
            // 62 + n.
            VIDEO_INPUT_NAME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_NAME[i+1] = new StringOutput( VIDEO_INPUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VIDEO_INPUT_NAME__AnalogSerialOutput__ + i, VIDEO_INPUT_NAME[i+1] );
            }
            
            VIDEO_INPUT_TYPE = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_TYPE[i+1] = new StringOutput( VIDEO_INPUT_TYPE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VIDEO_INPUT_TYPE__AnalogSerialOutput__ + i, VIDEO_INPUT_TYPE[i+1] );
            }
            
            VIDEO_INPUT_PREVIEW_URL = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_PREVIEW_URL[i+1] = new StringOutput( VIDEO_INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VIDEO_INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, VIDEO_INPUT_PREVIEW_URL[i+1] );
            }
            
            VIDEO_INPUT_RESOLUTION = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                VIDEO_INPUT_RESOLUTION[i+1] = new StringOutput( VIDEO_INPUT_RESOLUTION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VIDEO_INPUT_RESOLUTION__AnalogSerialOutput__ + i, VIDEO_INPUT_RESOLUTION[i+1] );
            }
            
            AUDIO_INPUT_NAME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_NAME[i+1] = new StringOutput( AUDIO_INPUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUDIO_INPUT_NAME__AnalogSerialOutput__ + i, AUDIO_INPUT_NAME[i+1] );
            }
            
            AUDIO_INPUT_TYPE = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_TYPE[i+1] = new StringOutput( AUDIO_INPUT_TYPE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUDIO_INPUT_TYPE__AnalogSerialOutput__ + i, AUDIO_INPUT_TYPE[i+1] );
            }
            
            AUDIO_INPUT_PREVIEW_URL = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_PREVIEW_URL[i+1] = new StringOutput( AUDIO_INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUDIO_INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, AUDIO_INPUT_PREVIEW_URL[i+1] );
            }
            
            AUDIO_INPUT_RESOLUTION = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                AUDIO_INPUT_RESOLUTION[i+1] = new StringOutput( AUDIO_INPUT_RESOLUTION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( AUDIO_INPUT_RESOLUTION__AnalogSerialOutput__ + i, AUDIO_INPUT_RESOLUTION[i+1] );
            }
            
            NETWORK_INPUT_NAME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_NAME[i+1] = new StringOutput( NETWORK_INPUT_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NETWORK_INPUT_NAME__AnalogSerialOutput__ + i, NETWORK_INPUT_NAME[i+1] );
            }
            
            NETWORK_INPUT_TYPE = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_TYPE[i+1] = new StringOutput( NETWORK_INPUT_TYPE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NETWORK_INPUT_TYPE__AnalogSerialOutput__ + i, NETWORK_INPUT_TYPE[i+1] );
            }
            
            NETWORK_INPUT_PREVIEW_URL = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_PREVIEW_URL[i+1] = new StringOutput( NETWORK_INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NETWORK_INPUT_PREVIEW_URL__AnalogSerialOutput__ + i, NETWORK_INPUT_PREVIEW_URL[i+1] );
            }
            
            // NETWORK_INPUT_RESOLUTION slot 10 lands on output 182, the last output join.
            NETWORK_INPUT_RESOLUTION = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NETWORK_INPUT_RESOLUTION[i+1] = new StringOutput( NETWORK_INPUT_RESOLUTION__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NETWORK_INPUT_RESOLUTION__AnalogSerialOutput__ + i, NETWORK_INPUT_RESOLUTION[i+1] );
            }
            
            // Every handler is registered on each element of its array, so the handler receives no
            // index information; the full rebuild makes that unnecessary.
            EVALUATEOUTPUTSWAIT_Callback = new WaitFunction( EVALUATEOUTPUTSWAIT_CallbackFn );
            // INPUT_IS_VIDEO gets both push and release handlers because either edge can move a
            // source between the video and audio lists.
            for( uint i = 0; i < 25; i++ )
                INPUT_IS_VIDEO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_IS_VIDEO_OnPush_0, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_IS_VIDEO[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( INPUT_IS_VIDEO_OnRelease_1, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_IS_AUDIO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_IS_AUDIO_OnPush_2, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_IS_AUDIO[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( INPUT_IS_AUDIO_OnRelease_3, false ) );
                
            
            for( uint i = 0; i < 10; i++ )
                VIDEO_INPUT_PREVIEW_ENABLE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_INPUT_PREVIEW_ENABLE_OnPush_4, false ) );
                
            
            for( uint i = 0; i < 10; i++ )
                VIDEO_INPUT_PREVIEW_ENABLE[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( VIDEO_INPUT_PREVIEW_ENABLE_OnRelease_5, false ) );
                
            
            for( uint i = 0; i < 10; i++ )
                NETWORK_INPUT_PREVIEW_ENABLE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NETWORK_INPUT_PREVIEW_ENABLE_OnPush_6, false ) );
                
            
            for( uint i = 0; i < 10; i++ )
                NETWORK_INPUT_PREVIEW_ENABLE[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( NETWORK_INPUT_PREVIEW_ENABLE_OnRelease_7, false ) );
                
            
            // Both edges of INPUT_HAS_SIGNAL are watched, so the has-signal outputs follow the
            // input in both directions.
            for( uint i = 0; i < 25; i++ )
                INPUT_HAS_SIGNAL[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_HAS_SIGNAL_OnPush_8, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_HAS_SIGNAL[i+1].OnDigitalRelease.Add( new InputChangeHandlerWrapper( INPUT_HAS_SIGNAL_OnRelease_9, false ) );
                
            
            // Serial and analog inputs use OnSerialChange and OnAnalogChange, which have no
            // separate push and release events.
            for( uint i = 0; i < 25; i++ )
                INPUT_TYPE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( INPUT_TYPE_OnChange_10, false ) );
                
            
            // Type feedback changes are watched on all 25 sources, since any of them can change
            // the layout of all three lists.
            for( uint i = 0; i < 25; i++ )
                INPUT_TYPE_FEEDBACK[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_TYPE_FEEDBACK_OnChange_11, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_NAME[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( INPUT_NAME_OnChange_12, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_PREVIEW_URL[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( INPUT_PREVIEW_URL_OnChange_13, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_RESOLUTION[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( INPUT_RESOLUTION_OnChange_14, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_AUDIOLEVEL_LEFT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_AUDIOLEVEL_LEFT_OnChange_15, false ) );
                
            
            for( uint i = 0; i < 25; i++ )
                INPUT_AUDIOLEVEL_RIGHT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_AUDIOLEVEL_RIGHT_OnChange_16, false ) );
                
            
            // The NVRAM structure is prepared here and then handed to the base class through NVRAM
            // on the next step.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            // The mutex is created here rather than in LogosSplusInitialize.
            // EVALUATEOUTPUTSWAIT_CallbackFn dereferences it, so it must exist before the first
            // wait expires.
            EVALUATIONMUTEX = new __CMutex__();
            
        }
        
        /// <summary>
        /// The constructor only passes its arguments on to SplusObject. Arrays, joins, handlers and
        /// the mutex are all set up later by the two initialize methods.
        /// </summary>
        public UserModuleClass_PRIVAVIK ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// Returns 1 for a null object and 0 otherwise, as an int rather than a bool so that SIMPL+
        /// can test it as a truth value.
        /// </summary>
        public int IsNull ( object obj ) { return (obj == null ? 1 : 0); }
        
        
    }
    
    
}
