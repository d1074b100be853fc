/*
 * Keeps a one-of-eight input selection and switches to it on request. SELECT_INPUT pushes change
 * the selection at once, while INPUT_ACTIVE pushes only record an index in GILASTINPUTSELECTED. A
 * SWITCH_TO_SELECTED press then adopts that recorded index if it is non-zero and differs, and
 * pulses the SWITCH_TO_INPUT output of the current selection. INPUT_SELECTED gives feedback with
 * exactly one output high per change. The handlers share both selection fields. FunctionMain
 * starts the selection at input 1 after LogosSplusInitialize has built the signals and attached
 * the handlers.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION
{
    public class UserModuleClass_ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        const uint SWITCH_TO_SELECTED__DigitalInput__ = 0;
        const uint SELECT_INPUT__DigitalInput__ = 1;
        const uint INPUT_ACTIVE__DigitalInput__ = 9;
        const uint INPUT_SELECTED__DigitalOutput__ = 0;
        const uint SWITCH_TO_INPUT__DigitalOutput__ = 8;
        DigitalInput SWITCH_TO_SELECTED;
        InOutArray<DigitalInput> SELECT_INPUT;
        InOutArray<DigitalInput> INPUT_ACTIVE;
        InOutArray<DigitalOutput> INPUT_SELECTED;
        InOutArray<DigitalOutput> SWITCH_TO_INPUT;
        /// <summary>
        /// Index of the most recent INPUT_ACTIVE push, or 0 until any arrives. 0 tells
        /// SWITCH_TO_SELECTED to keep the current selection.
        /// </summary>
        ushort GILASTINPUTSELECTED = 0;
        /// <summary>
        /// Currently selected input, 1 to 8, used as a direct index into the 1-based output arrays.
        /// It is set to 1 in FunctionMain and changed by SELECT_INPUT and SWITCH_TO_SELECTED.
        /// </summary>
        ushort GICURRENTINPUTSELECTED = 0;
        SplusNVRAM _SplusNVRAM;
        
        private object INPUT_ACTIVE_OnPush_0(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 50;
                // Only records which INPUT_ACTIVE element was pushed. Selection and outputs stay
                // unchanged until the next SWITCH_TO_SELECTED press.
                GILASTINPUTSELECTED = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                
                
            }
            catch ( System.Exception  __splus_exception )
            { 
                ObjectCatchHandler ( __splus_exception ) ;
                }
                
            finally
            { 
                ObjectFinallyHandler ( __SignalEventArg__ ) ; 
                };
            return this;
            }
        private object SWITCH_TO_SELECTED_OnPush_1(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort GILOCALINPUTSELECTED = 0;
                
                
                //Aquire the last toggled button as the selected Input
                
                __context__.SourceCodeLine = 56;
                GILOCALINPUTSELECTED = (ushort) ( GILASTINPUTSELECTED ) ; 
                
                __context__.SourceCodeLine = 61;
                // Adopts the recorded input only when one has been recorded and it differs from
                // the current one. Example: last = 3, current = 1 moves the selection and feedback
                // to 3 and then pulses SWITCH_TO_INPUT[3]. With last = 0 or last = current,
                // nothing changes and the current input's switch output is still pulsed.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (GILOCALINPUTSELECTED > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( !(GILOCALINPUTSELECTED == GICURRENTINPUTSELECTED) ) ))) ) 
                    {
                    
                    __context__.SourceCodeLine = 63;
                    // Clearing all eight feedback outputs before raising one keeps INPUT_SELECTED
                    // one-hot.
                    Functions.SetArray ( INPUT_SELECTED , 0 ) ; 
                    
                    __context__.SourceCodeLine = 64;
                    INPUT_SELECTED [ GILOCALINPUTSELECTED] . Value = (ushort) ( 1 ) ; 
                    
                    __context__.SourceCodeLine = 65;
                    GICURRENTINPUTSELECTED = (ushort) ( GILOCALINPUTSELECTED ) ; 
                    }
                
                __context__.SourceCodeLine = 58;
                // Pulses the switch output of the selection as updated above, so a newly reported
                // input is switched to on this press.
                Functions.Pulse ( 1, SWITCH_TO_INPUT [ GICURRENTINPUTSELECTED] ) ; 
                
            }
            catch ( System.Exception  __splus_exception )
            { 
                ObjectCatchHandler ( __splus_exception ) ;
                }
                
            finally
            { 
                ObjectFinallyHandler ( __SignalEventArg__ ) ; 
                };
            return this;
            }
        private object SELECT_INPUT_OnPush_2(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort GILOCALINPUTSELECTED = 0;
                
                
                __context__.SourceCodeLine = 72;
                // Takes the index of the SELECT_INPUT element that fired, so pressing the third
                // button gives 3.
                GILOCALINPUTSELECTED = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                
                __context__.SourceCodeLine = 73;
                // Pressing the already selected button does nothing, so feedback is not cleared
                // and re-set. GILASTINPUTSELECTED is not touched here. A later SWITCH_TO_SELECTED
                // press can therefore replace this manual choice with the last active input if the
                // two differ.
                if ( Functions.TestForTrue ( Functions.BoolToInt( !(GILOCALINPUTSELECTED == GICURRENTINPUTSELECTED) ) ) ) 
                    {
                    
                    __context__.SourceCodeLine = 75;
                    Functions.SetArray ( INPUT_SELECTED , 0 ) ; 
                    
                    __context__.SourceCodeLine = 76;
                    INPUT_SELECTED [ GILOCALINPUTSELECTED] . Value = (ushort) ( 1 ) ; 
                    
                    __context__.SourceCodeLine = 77;
                    GICURRENTINPUTSELECTED = (ushort) ( GILOCALINPUTSELECTED ) ; 
                    }
                
                
            }
            catch ( System.Exception  __splus_exception )
            { 
                ObjectCatchHandler ( __splus_exception ) ;
                }
                
            finally
            { 
                ObjectFinallyHandler ( __SignalEventArg__ ) ; 
                };
            return this;
            }
        
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 83;
                // The selection is set before waiting, so a handler that runs in the meantime
                // already compares against 1.
                GICURRENTINPUTSELECTED = (ushort) ( 1 ) ; 
                
                __context__.SourceCodeLine = 85;
                WaitForInitializationComplete ( ) ; 
                
                __context__.SourceCodeLine = 87;
                // Input 1's feedback is raised only after initialization is complete. The other
                // seven outputs are not set here.
                INPUT_SELECTED [ GICURRENTINPUTSELECTED] . Value = (ushort) ( 1 ) ; 
                
            }
            catch ( System.Exception  __splus_exception )
            { 
                ObjectCatchHandler ( __splus_exception ) ;
                }
                
            finally
            { 
                ObjectFinallyHandler ( ) ; 
                };
            return __obj__;
            }
            
        public override void LogosSplusInitialize()
        {
            // Builds the signals and attaches handlers; the join numbers below place the inputs
            // and outputs in fixed ranges.
            _SplusNVRAM = new SplusNVRAM( this );
            SWITCH_TO_SELECTED = new DigitalInput( SWITCH_TO_SELECTED__DigitalInput__, this );
            m_DigitalInputList.Add( SWITCH_TO_SELECTED__DigitalInput__, SWITCH_TO_SELECTED );
            
            SELECT_INPUT = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // SELECT_INPUT occupies digital input joins 1 to 8, stored in array slots 1 to 8
                // with the base join given as the second argument.
                SELECT_INPUT[i+1] = new DigitalInput( SELECT_INPUT__DigitalInput__ + i, SELECT_INPUT__DigitalInput__, this );
                m_DigitalInputList.Add( SELECT_INPUT__DigitalInput__ + i, SELECT_INPUT[i+1] );
            }
            
            INPUT_ACTIVE = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // INPUT_ACTIVE follows at digital input joins 9 to 16, after SWITCH_TO_SELECTED at
                // 0 and SELECT_INPUT at 1 to 8.
                INPUT_ACTIVE[i+1] = new DigitalInput( INPUT_ACTIVE__DigitalInput__ + i, INPUT_ACTIVE__DigitalInput__, this );
                m_DigitalInputList.Add( INPUT_ACTIVE__DigitalInput__ + i, INPUT_ACTIVE[i+1] );
            }
            
            INPUT_SELECTED = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // INPUT_SELECTED takes digital output joins 0 to 7, so feedback for input n is on
                // output join n - 1.
                INPUT_SELECTED[i+1] = new DigitalOutput( INPUT_SELECTED__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( INPUT_SELECTED__DigitalOutput__ + i, INPUT_SELECTED[i+1] );
            }
            
            SWITCH_TO_INPUT = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                // SWITCH_TO_INPUT takes digital output joins 8 to 15, so the switch output for
                // input n is on join n + 7.
                SWITCH_TO_INPUT[i+1] = new DigitalOutput( SWITCH_TO_INPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SWITCH_TO_INPUT__DigitalOutput__ + i, SWITCH_TO_INPUT[i+1] );
            }
            
            
            // Every element of an array shares one push handler, which tells elements apart by the
            // last modified index. Releases have no handler.
            for( uint i = 0; i < 8; i++ )
                INPUT_ACTIVE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_ACTIVE_OnPush_0 , false ) );
            
            SWITCH_TO_SELECTED.OnDigitalPush.Add( new InputChangeHandlerWrapper( SWITCH_TO_SELECTED_OnPush_1 , false ) );
            
            for( uint i = 0; i < 8; i++ )
                SELECT_INPUT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_OnPush_2 , false ) );
            
            // The NVRAM structure declares no fields, so no selection is kept in it.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
        }
        
        public override void LogosSimplSharpInitialize()
        {
        }
        
        public UserModuleClass_ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, an integer result usable where a boolean is not.
        /// </summary>
        public int IsNull( object obj ) 
        { 
            return (obj == null) ? 1 : 0;
            
        }
        
        [SplusStructAttribute(-1, true, false)]
            public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent and turns each boolean result into 1 or 0. Wait takes its timeout in
        /// milliseconds.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Wraps CMutex and turns the boolean result of WaitForMutex into 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
    }
}
