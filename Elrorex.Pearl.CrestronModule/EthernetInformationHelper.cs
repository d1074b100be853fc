using Crestron.SimplSharp;
using Crestron.SimplSharpPro;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Reads the current IP of each Ethernet adapter type; every getter returns an empty string
    /// instead of throwing, so callers can publish the result directly.
    /// </summary>
    public class EthernetInformationHelper
    {
        /// <summary>
        /// Gets the lan address of this device.
        /// </summary>
        /// <returns>The LAN address.</returns>
        public string GetLANAddress()
        {
            // Any failure, such as an adapter that is absent on this hardware, is reported as an
            // empty string.
            try
            {
                return CrestronEthernetHelper.GetEthernetParameter(
                    CrestronEthernetHelper.ETHERNET_PARAMETER_TO_GET.GET_CURRENT_IP_ADDRESS,
                    CrestronEthernetHelper.GetAdapterdIdForSpecifiedAdapterType(EthernetAdapterType.EthernetLANAdapter));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the control subnet address if it is present.
        /// </summary>
        /// <returns>The CS address.</returns>
        public string GetCSAddress()
        {
            try
            {
                // A single interface means there is no control subnet adapter, so the lookup is
                // skipped and an empty string is returned.
                if (InitialParametersClass.NumberOfEthernetInterfaces <= 1)
                {
                    return string.Empty;
                }

                return CrestronEthernetHelper.GetEthernetParameter(
                    CrestronEthernetHelper.ETHERNET_PARAMETER_TO_GET.GET_CURRENT_IP_ADDRESS,
                    CrestronEthernetHelper.GetAdapterdIdForSpecifiedAdapterType(EthernetAdapterType.EthernetCSAdapter));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the USB address if it is present.
        /// </summary>
        /// <returns>The USB address.</returns>
        public string GetUSBAddress()
        {
            // No interface-count check here; a missing USB adapter is left to the catch below.
            try
            {
                return CrestronEthernetHelper.GetEthernetParameter(
                    CrestronEthernetHelper.ETHERNET_PARAMETER_TO_GET.GET_CURRENT_IP_ADDRESS,
                    CrestronEthernetHelper.GetAdapterdIdForSpecifiedAdapterType(EthernetAdapterType.EthernetUSBDevAdapter));
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
