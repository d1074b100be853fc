/*
 * Part of an S+ module class: it creates the device object when SIMPL# initialization runs and
 * supplies helpers that turn boolean results into 0/1 integers. The event and mutex wrappers pass
 * each call to their Crestron base class and report true as 1 and false as 0.
 */
using Crestron.Logos.SplusObjects;
using Elrorex.Pearl.CrestronModule;

namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : SplusObject
    {
        public override void LogosSimplSharpInitialize()
        {
            // DEVICE stays unset until the framework calls this override, and each call replaces
            // it with a new instance.
            DEVICE = new SPlusElrorexPearl();
        }
        public UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) { }
        /// <summary>
        /// The flag is inverted: null gives 1 and any object gives 0.
        /// </summary>
        public int IsNull(object obj) { if (obj != null) return 0; return 1; }
        /// <summary>
        /// Because it is static, one lock is shared by every instance of this module class.
        /// </summary>
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        [SplusStruct(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM(SplusObject __caller__) : base(__caller__) { }
        }
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() { }
            public void Close() { base.Close(); }
            public int Reset() { if (base.Reset()) return 1; else return 0; }
            public int Set() { if (base.Set()) return 1; else return 0; }
            /// <summary>
            /// timeOutInMs goes unchanged to the base Wait, and 1 means that call returned true.
            /// </summary>
            public int Wait(int timeOutInMs) { if (base.Wait(timeOutInMs)) return 1; else return 0; }
        }
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() { }
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { if (base.WaitForMutex()) return 1; else return 0; }
        }
    }
}
