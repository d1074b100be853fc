/*
 * Declares the per-instance state of an SplusObject-derived module class: module-level working
 * values for event creation and extension, a DEVICE reference of the SPlusElrorexPearl type, an
 * NVRAM holder, one field per input, output and parameter signal, and a constant giving each
 * signal's index. Constants fall into four signal families plus parameters. Within a family the
 * single signals take the lowest indices and the array signals follow, each array starting where
 * the previous one's slots end. Analog and string signals share one index sequence with the
 * analogs first, so string indices continue after the last analog.
 */
using Crestron.Logos.SplusObjects;
using Elrorex.Pearl.CrestronModule;

namespace UserModule_ELROREX_PEARL_WRAPPER_V1_0_0
{
    public partial class UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0 : SplusObject
    {
        #region Local Variables

        /// <summary>
        /// Starts at 0, so a read before any assignment sees 0. By name it pairs with the
        /// EVENT_CREATE_TYPE analog input at index 5, which also carries a ushort-sized value.
        /// </summary>
        ushort GIEVENTCREATETYPE = 0;
        /// <summary>
        /// Also starts at 0, so a read before any assignment sees 0. By name it mirrors the
        /// EVENT_EXTEND_DURATION_SECONDS analog input at index 4.
        /// </summary>
        ushort GIEVENTEXTENDDURATIONSECONDS = 0;
        /// <summary>
        /// The five CrestronString fields from here down have no initializer, so each keeps its
        /// default value until assigned. Each one matches by name one of the EVENT_CREATE_* string
        /// inputs: title 18, folder 19, username 20, password 21 and duration 22.
        /// </summary>
        CrestronString GSCREATEEVENTTITLE;
        CrestronString GSCREATEEVENTFOLDER;
        CrestronString GSCREATEEVENTUSERNAME;
        CrestronString GSCREATEEVENTPASSWORD;
        /// <summary>
        /// The creation duration exists in two declared forms. One is text through
        /// EVENT_CREATE_DURATION (string index 22), which this field matches by name. The other is
        /// a number through EVENT_CREATE_DURATION_MINUTES (analog index 3). A change to one form
        /// should take the other into account.
        /// </summary>
        CrestronString GSCREATEEVENTDURATIONSTRING;

        /// <summary>
        /// Holds the one object of type SPlusElrorexPearl per module instance. It has no
        /// initializer, so it keeps its default value until assigned.
        /// </summary>
        SPlusElrorexPearl DEVICE;
        #endregion

        #region SplusNVRAM

        /// <summary>
        /// Explicitly set to null, so it refers to nothing until assigned.
        /// </summary>
        private SplusNVRAM _SplusNVRAM = null;

        #endregion

        #region Input/Output Indexers

        #region Digital Input Index Constants

        /// <summary>
        /// Digital input indices 0 to 29 belong to the single DigitalInput fields, one index each
        /// and in the same order as the fields declared further down. The arrays begin at 30, right
        /// after the last single input.
        /// </summary>
        private const uint ENABLE__DigitalInput__ = 0u;
        private const uint USE_HTTPS__DigitalInput__ = 1u;
        private const uint USE_HTTP__DigitalInput__ = 2u;
        /// <summary>
        /// Indices 1, 2 and 3 give three separate inputs that relate by name to one protocol
        /// choice. The USEHTTPS_PARAM parameter (11) and the USE_HTTPS_FEEDBACK and
        /// USE_HTTP_FEEDBACK outputs (1 and 2) share that naming.
        /// </summary>
        private const uint USE_HTTP_HTTPS_TOGGLE__DigitalInput__ = 3u;
        private const uint ENABLE_DEBUG__DigitalInput__ = 4u;
        private const uint REBOOT__DigitalInput__ = 5u;
        private const uint FACTORY_RESET__DigitalInput__ = 6u;
        private const uint SHUTDOWN__DigitalInput__ = 7u;
        private const uint EXTERNAL_DISK_EJECT__DigitalInput__ = 8u;
        private const uint RESUME_CURRENT_EVENT__DigitalInput__ = 9u;
        private const uint END_CURRENT_EVENT__DigitalInput__ = 10u;
        private const uint PAUSE_CURRRENT_EVENT__DigitalInput__ = 11u;
        private const uint EXTEND_CURRENT_EVENT__DigitalInput__ = 12u;
        private const uint START_UPCOMING_EVENT__DigitalInput__ = 13u;
        private const uint EVENT_CREATE__DigitalInput__ = 14u;
        private const uint ADD_RTSP_STREAM__DigitalInput__ = 15u;
        private const uint ADD_RTMP_STREAM__DigitalInput__ = 16u;
        private const uint ADD_RTP_UDP_STREAM__DigitalInput__ = 17u;
        private const uint ADD_MPEG_RTP_STREAM__DigitalInput__ = 18u;
        private const uint ADD_MPEG_UDP_STREAM__DigitalInput__ = 19u;
        private const uint SET_SETTINGS_RTSP_STREAM__DigitalInput__ = 20u;
        private const uint RTSP_SINGLETOUCH__DigitalInput__ = 21u;
        private const uint SET_SETTINGS_RTMP_STREAM__DigitalInput__ = 22u;
        private const uint RTMP_SINGLETOUCH__DigitalInput__ = 23u;
        private const uint SET_SETTINGS_RTP_UDP_STREAM__DigitalInput__ = 24u;
        private const uint RTP_UDP_USESAP__DigitalInput__ = 25u;
        private const uint SET_SETTINGS_MPEG_RTP_STREAM__DigitalInput__ = 26u;
        private const uint MPEG_RTP_USESAP__DigitalInput__ = 27u;
        private const uint SET_SETTINGS_MPEG_UDP_STREAM__DigitalInput__ = 28u;
        private const uint MPEG_UDP_USESAP__DigitalInput__ = 29u;
        /// <summary>
        /// This is the first array index. The gap to STOP_RECORDING_ON_RECORDER at 38 is 8, so
        /// indices 30 to 37 are available to this array. The three recorder arrays at 30, 38 and 46
        /// are each 8 apart.
        /// </summary>
        private const uint START_RECORDING_ON_RECORDER__DigitalInput__ = 30u;
        private const uint STOP_RECORDING_ON_RECORDER__DigitalInput__ = 38u;
        private const uint TOGGLE_RECORDING_ON_RECORDER__DigitalInput__ = 46u;
        /// <summary>
        /// ENABLE_CHANNEL_PREVIEW_IMAGE through TOGGLE_ALL_STREAMS_ON_CHANNEL step by 8 (54, 62,
        /// 70, 78, 86, 94, 102, then 110). This matches the 8-slot spacing of the per-channel
        /// output arrays such as CHANNEL_STATE.
        /// </summary>
        private const uint ENABLE_CHANNEL_PREVIEW_IMAGE__DigitalInput__ = 54u;
        private const uint START_RECORDING_ON_CHANNEL__DigitalInput__ = 62u;
        private const uint STOP_RECORDING_ON_CHANNEL__DigitalInput__ = 70u;
        private const uint TOGGLE_RECORDING_ON_CHANNEL__DigitalInput__ = 78u;
        private const uint START_ALL_STREAMS_ON_CHANNEL__DigitalInput__ = 86u;
        private const uint STOP_ALL_STREAMS_ON_CHANNEL__DigitalInput__ = 94u;
        private const uint TOGGLE_ALL_STREAMS_ON_CHANNEL__DigitalInput__ = 102u;
        /// <summary>
        /// The per-stream arrays step by 40 instead: 110, 150, 190, then 230. That is five times
        /// the 8-slot channel spacing (8 × 5 = 40), and it is the same width the
        /// CHANNEL_PUBLISHER_* outputs use.
        /// </summary>
        private const uint START_STREAM_ON_CHANNEL__DigitalInput__ = 110u;
        private const uint STOP_STREAM_ON_CHANNEL__DigitalInput__ = 150u;
        private const uint TOGGLE_STREAM_ON_CHANNEL__DigitalInput__ = 190u;
        /// <summary>
        /// Spans 80 indices (230 to 309) before ENABLE_INPUT_PREVIEW_IMAGE at 310. That is the same
        /// 80-slot width as the CHANNEL_LAYOUT_PREVIEW_URL and CHANNEL_LAYOUT_NAME string outputs.
        /// </summary>
        private const uint ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE__DigitalInput__ = 230u;
        /// <summary>
        /// Spans 25 indices (310 to 334) up to the output array at 335. This matches the 25-slot
        /// INPUT_* arrays among the outputs, such as INPUT_ISAUDIO, INPUT_TYPE and INPUT_NAME.
        /// </summary>
        private const uint ENABLE_INPUT_PREVIEW_IMAGE__DigitalInput__ = 310u;
        /// <summary>
        /// Spans only 5 indices (335 to 339), the width shared by every OUTPUT_* array among the
        /// outputs.
        /// </summary>
        private const uint ENABLE_OUTPUT_PREVIEW_IMAGE__DigitalInput__ = 335u;
        /// <summary>
        /// This is the last digital input constant, so no later index bounds its width. The
        /// SCHEDULED_EVENT_* output arrays are each 10 apart.
        /// </summary>
        private const uint START_SCHEDULED_EVENT__DigitalInput__ = 340u;

        #endregion



        #region Analog Input Index Constants

        /// <summary>
        /// Analog and string inputs share this one index sequence. The analogs take 0 to 12,
        /// matching the thirteen AnalogInput fields, and the strings continue at 13.
        /// </summary>
        private const uint PORT__AnalogSerialInput__ = 0u;
        private const uint DEBUG_LEVEL__AnalogSerialInput__ = 1u;
        private const uint PRESET_RECALL__AnalogSerialInput__ = 2u;
        private const uint EVENT_CREATE_DURATION_MINUTES__AnalogSerialInput__ = 3u;
        private const uint EVENT_EXTEND_DURATION_SECONDS__AnalogSerialInput__ = 4u;
        private const uint EVENT_CREATE_TYPE__AnalogSerialInput__ = 5u;
        private const uint STREAM_MANAGEMENT_SELECT_CHANNEL__AnalogSerialInput__ = 6u;
        private const uint STREAM_MANAGEMENT_SELECT_STREAM__AnalogSerialInput__ = 7u;
        private const uint RTSP_TRANSPORT_TYPE__AnalogSerialInput__ = 8u;
        private const uint RTP_UDP_VIDEO_PORT__AnalogSerialInput__ = 9u;
        private const uint RTP_UDP_AUDIO_PORT__AnalogSerialInput__ = 10u;
        private const uint MPEG_RTP_PORT__AnalogSerialInput__ = 11u;
        private const uint MPEG_UDP_PORT__AnalogSerialInput__ = 12u;
        /// <summary>
        /// This is the first string input. Its index follows the last analog (MPEG_UDP_PORT at 12),
        /// so string indices run from 13 to 38 for the 26 StringInput fields.
        /// </summary>
        private const uint DEVICE_ADDRESS__AnalogSerialInput__ = 13u;
        /// <summary>
        /// A port value has three separately declared sources: this string, the PORT analog input
        /// (0) and the PORT_PARAM parameter (10). Their feedbacks are PORT_FEEDBACK (analog 1) and
        /// PORT_STRING_FEEDBACK (string 35).
        /// </summary>
        private const uint PORT_STRING__AnalogSerialInput__ = 14u;
        private const uint USERNAME__AnalogSerialInput__ = 15u;
        private const uint PASSWORD__AnalogSerialInput__ = 16u;
        private const uint RECORDING_PREFIX__AnalogSerialInput__ = 17u;
        private const uint EVENT_CREATE_TITLE__AnalogSerialInput__ = 18u;
        private const uint EVENT_CREATE_FOLDER__AnalogSerialInput__ = 19u;
        private const uint EVENT_CREATE_USERNAME__AnalogSerialInput__ = 20u;
        private const uint EVENT_CREATE_PASSWORD__AnalogSerialInput__ = 21u;
        private const uint EVENT_CREATE_DURATION__AnalogSerialInput__ = 22u;
        private const uint RTSP_URL__AnalogSerialInput__ = 23u;
        private const uint RTSP_USERNAME__AnalogSerialInput__ = 24u;
        private const uint RTSP_PASSWORD__AnalogSerialInput__ = 25u;
        private const uint RTMP_URL__AnalogSerialInput__ = 26u;
        private const uint RTMP_STREAMNAME__AnalogSerialInput__ = 27u;
        private const uint RTMP_USERNAME__AnalogSerialInput__ = 28u;
        private const uint RTMP_PASSWORD__AnalogSerialInput__ = 29u;
        private const uint RTP_UDP_ADDRESS__AnalogSerialInput__ = 30u;
        private const uint MPEG_RTP_ADDRESS__AnalogSerialInput__ = 31u;
        private const uint MPEG_RTP_SAP_IP__AnalogSerialInput__ = 32u;
        private const uint MPEG_RTP_SAP_CHANNEL__AnalogSerialInput__ = 33u;
        private const uint MPEG_RTP_SAP_PLAYGROUP__AnalogSerialInput__ = 34u;
        private const uint MPEG_UDP_ADDRESS__AnalogSerialInput__ = 35u;
        private const uint MPEG_UDP_SAP_IP__AnalogSerialInput__ = 36u;
        private const uint MPEG_UDP_SAP_CHANNEL__AnalogSerialInput__ = 37u;
        private const uint MPEG_UDP_SAP_PLAYGROUP__AnalogSerialInput__ = 38u;
        /// <summary>
        /// This is the only analog input array, placed right after the last string input at 38. No
        /// later constant bounds its width.
        /// </summary>
        private const uint SELECT_LAYOUT_ON_CHANNEL__AnalogSerialInput__ = 39u;

        #endregion



        #region Digital Output Index Constants

        /// <summary>
        /// Digital outputs 0 to 15 are the sixteen single DigitalOutput fields, in declaration
        /// order. The arrays start at 16.
        /// </summary>
        private const uint CONNECTED__DigitalOutput__ = 0u;
        private const uint USE_HTTPS_FEEDBACK__DigitalOutput__ = 1u;
        private const uint USE_HTTP_FEEDBACK__DigitalOutput__ = 2u;
        private const uint CPULOAD_HIGH_FEEDBACK__DigitalOutput__ = 3u;
        private const uint EXTERNAL_DISK_CONNECTED_FEEDBACK__DigitalOutput__ = 4u;
        private const uint UPCOMING_EVENT_CANSTART__DigitalOutput__ = 5u;
        private const uint CURRENT_EVENT_CANSTOP__DigitalOutput__ = 6u;
        private const uint CURRENT_EVENT_CANPAUSE__DigitalOutput__ = 7u;
        private const uint CURRENT_EVENT_CANEXTEND__DigitalOutput__ = 8u;
        private const uint CURRENT_EVENT_CANRESUME__DigitalOutput__ = 9u;
        private const uint EVENT_CREATE_SUCCESS_PULSE__DigitalOutput__ = 10u;
        private const uint EVENT_CREATE_ERROR_PULSE__DigitalOutput__ = 11u;
        private const uint PRESET_RECALL_WILLREBOOT_PULSE__DigitalOutput__ = 12u;
        private const uint PRESET_RECALL_SUCCESS_PULSE__DigitalOutput__ = 13u;
        private const uint PRESET_RECALL_ERROR_PULSE__DigitalOutput__ = 14u;
        private const uint ERROR_PULSE__DigitalOutput__ = 15u;
        /// <summary>
        /// Spans 25 slots (16 to 40) before INPUT_ISVIDEO at 41. INPUT_ISVIDEO and INPUT_HASSIGNAL
        /// are also 25 wide, which brings the input arrays up to 91.
        /// </summary>
        private const uint INPUT_ISAUDIO__DigitalOutput__ = 16u;
        private const uint INPUT_ISVIDEO__DigitalOutput__ = 41u;
        private const uint INPUT_HASSIGNAL__DigitalOutput__ = 66u;
        /// <summary>
        /// The OUTPUT_* digital arrays are 5 wide each, starting at 91, 96 and 101 and ending at
        /// 105.
        /// </summary>
        private const uint OUTPUT_HASSIGNAL__DigitalOutput__ = 91u;
        private const uint OUTPUT_ISAUDIO__DigitalOutput__ = 96u;
        private const uint OUTPUT_ISVIDEO__DigitalOutput__ = 101u;
        /// <summary>
        /// The channel and recorder digital arrays step by 8 (106, 114, 122, 130).
        /// RECORDER_IS_MULTISOURCE at 130 is last, so no later index fixes its width.
        /// </summary>
        private const uint CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK__DigitalOutput__ = 106u;
        private const uint CHANNEL_IS_RECORDING_FEEDBACK__DigitalOutput__ = 114u;
        private const uint RECORDER_IS_RECORDING__DigitalOutput__ = 122u;
        private const uint RECORDER_IS_MULTISOURCE__DigitalOutput__ = 130u;

        #endregion



        #region Analog Output Index Constants

        /// <summary>
        /// Analog outputs take 0 to 18, one for each of the nineteen AnalogOutput fields. String
        /// outputs continue the same sequence from 19.
        /// </summary>
        private const uint DEBUG_LEVEL_FEEDBACK__AnalogSerialOutput__ = 0u;
        private const uint PORT_FEEDBACK__AnalogSerialOutput__ = 1u;
        private const uint INTERNAL_FREE_DISK_SPACE_PERCENT__AnalogSerialOutput__ = 2u;
        private const uint INTERNAL_USED_DISK_SPACE_PERCENT__AnalogSerialOutput__ = 3u;
        private const uint INTERNAL_TOTAL_DISK_SPACE_PERCENT__AnalogSerialOutput__ = 4u;
        private const uint EXTERNAL_FREE_DISK_SPACE_PERCENT__AnalogSerialOutput__ = 5u;
        private const uint EXTERNAL_USED_DISK_SPACE_PERCENT__AnalogSerialOutput__ = 6u;
        private const uint EXTERNAL_TOTAL_DISK_SPACE_PERCENT__AnalogSerialOutput__ = 7u;
        private const uint EXTERNAL_DISK_STATE_FEEDBACK__AnalogSerialOutput__ = 8u;
        private const uint CHANNEL_COUNT_FEEDBACK__AnalogSerialOutput__ = 9u;
        private const uint INPUT_COUNT_FEEDBACK__AnalogSerialOutput__ = 10u;
        private const uint OUTPUT_COUNT_FEEDBACK__AnalogSerialOutput__ = 11u;
        private const uint RECORDER_COUNT_FEEDBACK__AnalogSerialOutput__ = 12u;
        private const uint PAST_EVENT_COUNT_FEEDBACK__AnalogSerialOutput__ = 13u;
        private const uint SCHEDULED_EVENT_COUNT_FEEDBACK__AnalogSerialOutput__ = 14u;
        private const uint CURRENT_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ = 15u;
        private const uint UPCOMING_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ = 16u;
        private const uint EVENT_CMS_PROVIDER_FEEDBACK__AnalogSerialOutput__ = 17u;
        private const uint PRESET_COUNT_FEEDBACK__AnalogSerialOutput__ = 18u;
        /// <summary>
        /// This is the first string output, at 19, directly after PRESET_COUNT_FEEDBACK at 18.
        /// String outputs run to 67 for the 49 StringOutput fields.
        /// </summary>
        private const uint DEBUG_MESSAGE__AnalogSerialOutput__ = 19u;
        private const uint DEVICE_NAME__AnalogSerialOutput__ = 20u;
        private const uint DEVICE_USERPROVIDEDDESCRIPTION__AnalogSerialOutput__ = 21u;
        private const uint DEVICE_USERPROVIDEDLOCATION__AnalogSerialOutput__ = 22u;
        private const uint SERIAL_NUMBER__AnalogSerialOutput__ = 23u;
        private const uint FIRMWARE_VERSION__AnalogSerialOutput__ = 24u;
        private const uint FIRMWARE_REVISION__AnalogSerialOutput__ = 25u;
        private const uint FIRMWARE_FULLSTRING__AnalogSerialOutput__ = 26u;
        private const uint PRODUCT_ID__AnalogSerialOutput__ = 27u;
        private const uint PRODUCT_NAME__AnalogSerialOutput__ = 28u;
        private const uint REPORTED_IPADDRESS__AnalogSerialOutput__ = 29u;
        private const uint NETMASK__AnalogSerialOutput__ = 30u;
        private const uint GATEWAY__AnalogSerialOutput__ = 31u;
        private const uint DNS__AnalogSerialOutput__ = 32u;
        private const uint MAC_ADDRESSS__AnalogSerialOutput__ = 33u;
        private const uint CONNECTION_STATUS__AnalogSerialOutput__ = 34u;
        private const uint PORT_STRING_FEEDBACK__AnalogSerialOutput__ = 35u;
        private const uint DEVICE_ADDRESS_FEEDBACK__AnalogSerialOutput__ = 36u;
        private const uint USERNAME_FEEDBACK__AnalogSerialOutput__ = 37u;
        private const uint PASSWORD_FEEDBACK__AnalogSerialOutput__ = 38u;
        private const uint SYSTEM_UPTIME__AnalogSerialOutput__ = 39u;
        private const uint SYSTEM_CPULOAD__AnalogSerialOutput__ = 40u;
        private const uint SYSTEM_CPUTEMP__AnalogSerialOutput__ = 41u;
        private const uint SYSTEM_CPUTEMP_THRESHOLD__AnalogSerialOutput__ = 42u;
        private const uint INTERNAL_FREE_DISK_SPACE__AnalogSerialOutput__ = 43u;
        private const uint INTERNAL_USED_DISK_SPACE__AnalogSerialOutput__ = 44u;
        private const uint INTERNAL_TOTAL_DISK_SPACE__AnalogSerialOutput__ = 45u;
        private const uint INTERNAL_DISK_USAGE_PERCENT__AnalogSerialOutput__ = 46u;
        private const uint EXTERNAL_FREE_DISK_SPACE__AnalogSerialOutput__ = 47u;
        private const uint EXTERNAL_USED_DISK_SPACE__AnalogSerialOutput__ = 48u;
        private const uint EXTERNAL_TOTAL_DISK_SPACE__AnalogSerialOutput__ = 49u;
        private const uint EXTERNAL_DISK_USAGE_PERCENT__AnalogSerialOutput__ = 50u;
        private const uint EXTERNAL_DISK_STATE_STRING__AnalogSerialOutput__ = 51u;
        private const uint UPCOMING_EVENT_TITLE__AnalogSerialOutput__ = 52u;
        private const uint UPCOMING_EVENT_TIMEUNTILEVENTSTARTS__AnalogSerialOutput__ = 53u;
        private const uint UPCOMING_EVENT_STARTTIME__AnalogSerialOutput__ = 54u;
        private const uint UPCOMING_EVENT_ENDTIME__AnalogSerialOutput__ = 55u;
        private const uint UPCOMING_EVENT_STATUS__AnalogSerialOutput__ = 56u;
        private const uint UPCOMING_EVENT_TAGS__AnalogSerialOutput__ = 57u;
        private const uint CURRENT_EVENT_TITLE__AnalogSerialOutput__ = 58u;
        private const uint CURRENT_EVENT_TIMEUNTILEVENTENDS__AnalogSerialOutput__ = 59u;
        private const uint CURRENT_EVENT_STARTTIME__AnalogSerialOutput__ = 60u;
        private const uint CURRENT_EVENT_ENDTIME__AnalogSerialOutput__ = 61u;
        private const uint CURRENT_EVENT_STATUS__AnalogSerialOutput__ = 62u;
        private const uint CURRENT_EVENT_TAGS__AnalogSerialOutput__ = 63u;
        private const uint EVENT_CREATE_ERRORMESSAGE__AnalogSerialOutput__ = 64u;
        private const uint PRESET_RECALL_MESSAGE__AnalogSerialOutput__ = 65u;
        private const uint ERROR_MESSAGE__AnalogSerialOutput__ = 66u;
        private const uint STREAMMANAGEMENT_ERRORMESSAGE__AnalogSerialOutput__ = 67u;
        /// <summary>
        /// The output arrays start at 68. Analog output arrays occupy 68 to 316 and string output
        /// arrays start at 317, so the analog-before-string order repeats within the arrays.
        /// CHANNEL_STATE itself is 8 wide (68 to 75).
        /// </summary>
        private const uint CHANNEL_STATE__AnalogSerialOutput__ = 68u;
        private const uint CHANNEL_LAYOUT_COUNT__AnalogSerialOutput__ = 76u;
        private const uint CHANNEL_PUBLISHER_COUNT__AnalogSerialOutput__ = 84u;
        /// <summary>
        /// Spans 40 slots (92 to 131), like CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK after it (132
        /// to 171). CHANNEL_PUBLISHER_COUNT just before it is only 8 wide.
        /// </summary>
        private const uint CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK__AnalogSerialOutput__ = 92u;
        private const uint CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK__AnalogSerialOutput__ = 132u;
        private const uint CHANNEL_ACTIVE_LAYOUT_FEEDBACK__AnalogSerialOutput__ = 172u;
        private const uint CHANNEL_AUDIOLEVEL_LEFT__AnalogSerialOutput__ = 180u;
        private const uint CHANNEL_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ = 188u;
        private const uint CHANNEL_RECORDER_STATE_FEEDBACK__AnalogSerialOutput__ = 196u;
        /// <summary>
        /// INPUT_TYPE and both INPUT_AUDIOLEVEL arrays are 25 wide (204, 229, 254, ending at 278),
        /// matching the 25-slot input arrays elsewhere.
        /// </summary>
        private const uint INPUT_TYPE__AnalogSerialOutput__ = 204u;
        private const uint INPUT_AUDIOLEVEL_LEFT__AnalogSerialOutput__ = 229u;
        private const uint INPUT_AUDIOLEVEL_RIGHT__AnalogSerialOutput__ = 254u;
        private const uint OUTPUT_TYPE__AnalogSerialOutput__ = 279u;
        private const uint OUTPUT_SOURCE__AnalogSerialOutput__ = 284u;
        private const uint RECORDER_STATE_FEEDBACK__AnalogSerialOutput__ = 289u;
        /// <summary>
        /// PAST_EVENT_STATUS_FEEDBACK and SCHEDULED_EVENT_STATUS_FEEDBACK are 10 wide (297, 307).
        /// That is the same width as every PAST_EVENT_* and SCHEDULED_EVENT_* string array.
        /// </summary>
        private const uint PAST_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ = 297u;
        private const uint SCHEDULED_EVENT_STATUS_FEEDBACK__AnalogSerialOutput__ = 307u;
        /// <summary>
        /// This is the first string output array, at 317, right after the last analog array. For
        /// example, its 8 slots end at 324 because CHANNEL_PREVIEW_URL starts at 325.
        /// </summary>
        private const uint CHANNEL_NAME__AnalogSerialOutput__ = 317u;
        private const uint CHANNEL_PREVIEW_URL__AnalogSerialOutput__ = 325u;
        /// <summary>
        /// Spans 80 slots (333 to 412), ten times the 8-slot channel spacing (8 × 10 = 80). It
        /// matches ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE and CHANNEL_LAYOUT_NAME (421 to 500).
        /// </summary>
        private const uint CHANNEL_LAYOUT_PREVIEW_URL__AnalogSerialOutput__ = 333u;
        private const uint CHANNEL_ACTIVE_LAYOUT_NAME__AnalogSerialOutput__ = 413u;
        private const uint CHANNEL_LAYOUT_NAME__AnalogSerialOutput__ = 421u;
        /// <summary>
        /// The three CHANNEL_PUBLISHER_* string arrays are 40 wide each (501, 541, 581, ending at
        /// 620). CHANNEL_STREAM_DURATION (637 to 676) has the same width.
        /// </summary>
        private const uint CHANNEL_PUBLISHER_STREAMINGNAME__AnalogSerialOutput__ = 501u;
        private const uint CHANNEL_PUBLISHER_STREAMINGTYPE__AnalogSerialOutput__ = 541u;
        private const uint CHANNEL_PUBLISHER_STREAMINGSTATE__AnalogSerialOutput__ = 581u;
        private const uint CHANNEL_RECORDER_DURATION__AnalogSerialOutput__ = 621u;
        private const uint CHANNEL_RECORDER_STATE__AnalogSerialOutput__ = 629u;
        private const uint CHANNEL_STREAM_DURATION__AnalogSerialOutput__ = 637u;
        /// <summary>
        /// The INPUT_* string arrays are 25 wide each (677, 702, 727, 752), ending at 776.
        /// </summary>
        private const uint INPUT_NAME__AnalogSerialOutput__ = 677u;
        private const uint INPUT_TYPE_STRING__AnalogSerialOutput__ = 702u;
        private const uint INPUT_PREVIEW_URL__AnalogSerialOutput__ = 727u;
        private const uint INPUT_RESOLUTION__AnalogSerialOutput__ = 752u;
        /// <summary>
        /// The six OUTPUT_* string arrays are 5 wide each and run from 777 to 806.
        /// </summary>
        private const uint OUTPUT_NAME__AnalogSerialOutput__ = 777u;
        private const uint OUTPUT_TYPE_STRING__AnalogSerialOutput__ = 782u;
        private const uint OUTPUT_PREVIEW_URL__AnalogSerialOutput__ = 787u;
        private const uint OUTPUT_RESOLUTION__AnalogSerialOutput__ = 792u;
        private const uint OUTPUT_RESOLUTIONANDRATE__AnalogSerialOutput__ = 797u;
        private const uint OUTPUT_SOURCE_STRING__AnalogSerialOutput__ = 802u;
        /// <summary>
        /// The recorder string arrays step by 8 (807, 815, 823), like the recorder input arrays at
        /// 30, 38 and 46.
        /// </summary>
        private const uint RECORDER_NAME__AnalogSerialOutput__ = 807u;
        private const uint RECORDER_STATE__AnalogSerialOutput__ = 815u;
        private const uint RECORDER_DURATION__AnalogSerialOutput__ = 823u;
        private const uint PAST_EVENT_TITLE__AnalogSerialOutput__ = 831u;
        private const uint PAST_EVENT_STARTTIME__AnalogSerialOutput__ = 841u;
        private const uint PAST_EVENT_ENDTIME__AnalogSerialOutput__ = 851u;
        private const uint PAST_EVENT_STATUS__AnalogSerialOutput__ = 861u;
        private const uint PAST_EVENT_TAGS__AnalogSerialOutput__ = 871u;
        private const uint SCHEDULED_EVENT_TITLE__AnalogSerialOutput__ = 881u;
        private const uint SCHEDULED_EVENT_STARTTIME__AnalogSerialOutput__ = 891u;
        private const uint SCHEDULED_EVENT_ENDTIME__AnalogSerialOutput__ = 901u;
        private const uint SCHEDULED_EVENT_STATUS__AnalogSerialOutput__ = 911u;
        private const uint SCHEDULED_EVENT_TAGS__AnalogSerialOutput__ = 921u;
        /// <summary>
        /// PRESET_NAME is 10 wide (931 to 940). PRESET_DESCRIPTION at 941 is the last constant, so
        /// no other index bounds its width.
        /// </summary>
        private const uint PRESET_NAME__AnalogSerialOutput__ = 931u;
        private const uint PRESET_DESCRIPTION__AnalogSerialOutput__ = 941u;

        #endregion



        #region Parameters Index Constants

        /// <summary>
        /// Parameter indices start at 10 rather than 0 and run to 14. There is one index per
        /// parameter field declared at the end of the class, in the same order.
        /// </summary>
        private const uint PORT_PARAM__Parameter__ = 10u;
        /// <summary>
        /// USEHTTPS_PARAM is declared as a UShortParameter rather than a digital signal, so it
        /// holds a number instead of a true/false state.
        /// </summary>
        private const uint USEHTTPS_PARAM__Parameter__ = 11u;
        private const uint USERNAME_PARAM__Parameter__ = 12u;
        private const uint PASSWORD_PARAM__Parameter__ = 13u;
        /// <summary>
        /// ADDRESS_PARAM overlaps by name with the DEVICE_ADDRESS string input (13). USERNAME_PARAM
        /// and PASSWORD_PARAM overlap the same way with USERNAME (15) and PASSWORD (16).
        /// </summary>
        private const uint ADDRESS_PARAM__Parameter__ = 14u;

        #endregion


        /// <summary>
        /// The signal fields are declared without initializers, so each keeps its default value
        /// until assigned. They appear in the same order as the index constants above.
        /// </summary>
        DigitalInput ENABLE;
        DigitalInput USE_HTTPS;
        DigitalInput USE_HTTP;
        DigitalInput USE_HTTP_HTTPS_TOGGLE;
        DigitalInput ENABLE_DEBUG;
        DigitalInput REBOOT;
        DigitalInput FACTORY_RESET;
        DigitalInput SHUTDOWN;
        DigitalInput EXTERNAL_DISK_EJECT;
        DigitalInput RESUME_CURRENT_EVENT;
        DigitalInput END_CURRENT_EVENT;
        DigitalInput PAUSE_CURRRENT_EVENT;
        DigitalInput EXTEND_CURRENT_EVENT;
        DigitalInput START_UPCOMING_EVENT;
        DigitalInput EVENT_CREATE;
        DigitalInput ADD_RTSP_STREAM;
        DigitalInput ADD_RTMP_STREAM;
        DigitalInput ADD_RTP_UDP_STREAM;
        DigitalInput ADD_MPEG_RTP_STREAM;
        DigitalInput ADD_MPEG_UDP_STREAM;
        DigitalInput SET_SETTINGS_RTSP_STREAM;
        DigitalInput RTSP_SINGLETOUCH;
        DigitalInput SET_SETTINGS_RTMP_STREAM;
        DigitalInput RTMP_SINGLETOUCH;
        DigitalInput SET_SETTINGS_RTP_UDP_STREAM;
        DigitalInput RTP_UDP_USESAP;
        DigitalInput SET_SETTINGS_MPEG_RTP_STREAM;
        DigitalInput MPEG_RTP_USESAP;
        DigitalInput SET_SETTINGS_MPEG_UDP_STREAM;
        DigitalInput MPEG_UDP_USESAP;
        AnalogInput PORT;
        AnalogInput DEBUG_LEVEL;
        AnalogInput PRESET_RECALL;
        AnalogInput EVENT_CREATE_DURATION_MINUTES;
        AnalogInput EVENT_EXTEND_DURATION_SECONDS;
        AnalogInput EVENT_CREATE_TYPE;
        AnalogInput STREAM_MANAGEMENT_SELECT_CHANNEL;
        AnalogInput STREAM_MANAGEMENT_SELECT_STREAM;
        AnalogInput RTSP_TRANSPORT_TYPE;
        AnalogInput RTP_UDP_VIDEO_PORT;
        AnalogInput RTP_UDP_AUDIO_PORT;
        AnalogInput MPEG_RTP_PORT;
        AnalogInput MPEG_UDP_PORT;
        StringInput DEVICE_ADDRESS;
        StringInput PORT_STRING;
        StringInput USERNAME;
        StringInput PASSWORD;
        StringInput RECORDING_PREFIX;
        StringInput EVENT_CREATE_TITLE;
        StringInput EVENT_CREATE_FOLDER;
        StringInput EVENT_CREATE_USERNAME;
        StringInput EVENT_CREATE_PASSWORD;
        StringInput EVENT_CREATE_DURATION;
        StringInput RTSP_URL;
        StringInput RTSP_USERNAME;
        StringInput RTSP_PASSWORD;
        StringInput RTMP_URL;
        StringInput RTMP_STREAMNAME;
        StringInput RTMP_USERNAME;
        StringInput RTMP_PASSWORD;
        StringInput RTP_UDP_ADDRESS;
        StringInput MPEG_RTP_ADDRESS;
        StringInput MPEG_RTP_SAP_IP;
        StringInput MPEG_RTP_SAP_CHANNEL;
        StringInput MPEG_RTP_SAP_PLAYGROUP;
        StringInput MPEG_UDP_ADDRESS;
        StringInput MPEG_UDP_SAP_IP;
        StringInput MPEG_UDP_SAP_CHANNEL;
        StringInput MPEG_UDP_SAP_PLAYGROUP;
        DigitalOutput CONNECTED;
        DigitalOutput USE_HTTPS_FEEDBACK;
        DigitalOutput USE_HTTP_FEEDBACK;
        DigitalOutput CPULOAD_HIGH_FEEDBACK;
        DigitalOutput EXTERNAL_DISK_CONNECTED_FEEDBACK;
        DigitalOutput UPCOMING_EVENT_CANSTART;
        DigitalOutput CURRENT_EVENT_CANSTOP;
        DigitalOutput CURRENT_EVENT_CANPAUSE;
        DigitalOutput CURRENT_EVENT_CANEXTEND;
        DigitalOutput CURRENT_EVENT_CANRESUME;
        DigitalOutput EVENT_CREATE_SUCCESS_PULSE;
        DigitalOutput EVENT_CREATE_ERROR_PULSE;
        DigitalOutput PRESET_RECALL_WILLREBOOT_PULSE;
        DigitalOutput PRESET_RECALL_SUCCESS_PULSE;
        DigitalOutput PRESET_RECALL_ERROR_PULSE;
        DigitalOutput ERROR_PULSE;
        AnalogOutput DEBUG_LEVEL_FEEDBACK;
        AnalogOutput PORT_FEEDBACK;
        AnalogOutput INTERNAL_FREE_DISK_SPACE_PERCENT;
        AnalogOutput INTERNAL_USED_DISK_SPACE_PERCENT;
        AnalogOutput INTERNAL_TOTAL_DISK_SPACE_PERCENT;
        AnalogOutput EXTERNAL_FREE_DISK_SPACE_PERCENT;
        AnalogOutput EXTERNAL_USED_DISK_SPACE_PERCENT;
        AnalogOutput EXTERNAL_TOTAL_DISK_SPACE_PERCENT;
        AnalogOutput EXTERNAL_DISK_STATE_FEEDBACK;
        AnalogOutput CHANNEL_COUNT_FEEDBACK;
        AnalogOutput INPUT_COUNT_FEEDBACK;
        AnalogOutput OUTPUT_COUNT_FEEDBACK;
        AnalogOutput RECORDER_COUNT_FEEDBACK;
        AnalogOutput PAST_EVENT_COUNT_FEEDBACK;
        AnalogOutput SCHEDULED_EVENT_COUNT_FEEDBACK;
        AnalogOutput CURRENT_EVENT_STATUS_FEEDBACK;
        AnalogOutput UPCOMING_EVENT_STATUS_FEEDBACK;
        AnalogOutput EVENT_CMS_PROVIDER_FEEDBACK;
        AnalogOutput PRESET_COUNT_FEEDBACK;
        StringOutput DEBUG_MESSAGE;
        StringOutput DEVICE_NAME;
        StringOutput DEVICE_USERPROVIDEDDESCRIPTION;
        StringOutput DEVICE_USERPROVIDEDLOCATION;
        StringOutput SERIAL_NUMBER;
        StringOutput FIRMWARE_VERSION;
        StringOutput FIRMWARE_REVISION;
        StringOutput FIRMWARE_FULLSTRING;
        StringOutput PRODUCT_ID;
        StringOutput PRODUCT_NAME;
        StringOutput REPORTED_IPADDRESS;
        StringOutput NETMASK;
        StringOutput GATEWAY;
        StringOutput DNS;
        StringOutput MAC_ADDRESSS;
        StringOutput CONNECTION_STATUS;
        StringOutput PORT_STRING_FEEDBACK;
        StringOutput DEVICE_ADDRESS_FEEDBACK;
        StringOutput USERNAME_FEEDBACK;
        StringOutput PASSWORD_FEEDBACK;
        StringOutput SYSTEM_UPTIME;
        StringOutput SYSTEM_CPULOAD;
        StringOutput SYSTEM_CPUTEMP;
        StringOutput SYSTEM_CPUTEMP_THRESHOLD;
        StringOutput INTERNAL_FREE_DISK_SPACE;
        StringOutput INTERNAL_USED_DISK_SPACE;
        StringOutput INTERNAL_TOTAL_DISK_SPACE;
        StringOutput INTERNAL_DISK_USAGE_PERCENT;
        StringOutput EXTERNAL_FREE_DISK_SPACE;
        StringOutput EXTERNAL_USED_DISK_SPACE;
        StringOutput EXTERNAL_TOTAL_DISK_SPACE;
        StringOutput EXTERNAL_DISK_USAGE_PERCENT;
        StringOutput EXTERNAL_DISK_STATE_STRING;
        StringOutput UPCOMING_EVENT_TITLE;
        StringOutput UPCOMING_EVENT_TIMEUNTILEVENTSTARTS;
        StringOutput UPCOMING_EVENT_STARTTIME;
        StringOutput UPCOMING_EVENT_ENDTIME;
        StringOutput UPCOMING_EVENT_STATUS;
        StringOutput UPCOMING_EVENT_TAGS;
        StringOutput CURRENT_EVENT_TITLE;
        StringOutput CURRENT_EVENT_TIMEUNTILEVENTENDS;
        StringOutput CURRENT_EVENT_STARTTIME;
        StringOutput CURRENT_EVENT_ENDTIME;
        StringOutput CURRENT_EVENT_STATUS;
        StringOutput CURRENT_EVENT_TAGS;
        StringOutput EVENT_CREATE_ERRORMESSAGE;
        StringOutput PRESET_RECALL_MESSAGE;
        StringOutput ERROR_MESSAGE;
        StringOutput STREAMMANAGEMENT_ERRORMESSAGE;
        /// <summary>
        /// The array signal fields are grouped by type: 17 digital input arrays and 1 analog input
        /// array, then 10 digital output, 17 analog output and 36 string output arrays. Within each
        /// family they follow the order of their starting index constants.
        /// </summary>
        InOutArray<DigitalInput> START_RECORDING_ON_RECORDER;
        InOutArray<DigitalInput> STOP_RECORDING_ON_RECORDER;
        InOutArray<DigitalInput> TOGGLE_RECORDING_ON_RECORDER;
        InOutArray<DigitalInput> ENABLE_CHANNEL_PREVIEW_IMAGE;
        InOutArray<DigitalInput> START_RECORDING_ON_CHANNEL;
        InOutArray<DigitalInput> STOP_RECORDING_ON_CHANNEL;
        InOutArray<DigitalInput> TOGGLE_RECORDING_ON_CHANNEL;
        InOutArray<DigitalInput> START_ALL_STREAMS_ON_CHANNEL;
        InOutArray<DigitalInput> STOP_ALL_STREAMS_ON_CHANNEL;
        InOutArray<DigitalInput> TOGGLE_ALL_STREAMS_ON_CHANNEL;
        /// <summary>
        /// By index spacing, START_STREAM_ON_CHANNEL and its stop and toggle partners are 40-slot
        /// arrays. That is five times the width of the per-channel arrays declared before them.
        /// </summary>
        InOutArray<DigitalInput> START_STREAM_ON_CHANNEL;
        InOutArray<DigitalInput> STOP_STREAM_ON_CHANNEL;
        InOutArray<DigitalInput> TOGGLE_STREAM_ON_CHANNEL;
        InOutArray<DigitalInput> ENABLE_CHANNEL_LAYOUT_PREVIEW_IMAGE;
        InOutArray<DigitalInput> ENABLE_INPUT_PREVIEW_IMAGE;
        InOutArray<DigitalInput> ENABLE_OUTPUT_PREVIEW_IMAGE;
        InOutArray<DigitalInput> START_SCHEDULED_EVENT;
        InOutArray<AnalogInput> SELECT_LAYOUT_ON_CHANNEL;
        InOutArray<DigitalOutput> INPUT_ISAUDIO;
        InOutArray<DigitalOutput> INPUT_ISVIDEO;
        InOutArray<DigitalOutput> INPUT_HASSIGNAL;
        InOutArray<DigitalOutput> OUTPUT_HASSIGNAL;
        InOutArray<DigitalOutput> OUTPUT_ISAUDIO;
        InOutArray<DigitalOutput> OUTPUT_ISVIDEO;
        InOutArray<DigitalOutput> CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK;
        InOutArray<DigitalOutput> CHANNEL_IS_RECORDING_FEEDBACK;
        InOutArray<DigitalOutput> RECORDER_IS_RECORDING;
        InOutArray<DigitalOutput> RECORDER_IS_MULTISOURCE;
        InOutArray<AnalogOutput> CHANNEL_STATE;
        InOutArray<AnalogOutput> CHANNEL_LAYOUT_COUNT;
        InOutArray<AnalogOutput> CHANNEL_PUBLISHER_COUNT;
        InOutArray<AnalogOutput> CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK;
        InOutArray<AnalogOutput> CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK;
        InOutArray<AnalogOutput> CHANNEL_ACTIVE_LAYOUT_FEEDBACK;
        InOutArray<AnalogOutput> CHANNEL_AUDIOLEVEL_LEFT;
        InOutArray<AnalogOutput> CHANNEL_AUDIOLEVEL_RIGHT;
        InOutArray<AnalogOutput> CHANNEL_RECORDER_STATE_FEEDBACK;
        InOutArray<AnalogOutput> INPUT_TYPE;
        InOutArray<AnalogOutput> INPUT_AUDIOLEVEL_LEFT;
        InOutArray<AnalogOutput> INPUT_AUDIOLEVEL_RIGHT;
        InOutArray<AnalogOutput> OUTPUT_TYPE;
        InOutArray<AnalogOutput> OUTPUT_SOURCE;
        InOutArray<AnalogOutput> RECORDER_STATE_FEEDBACK;
        InOutArray<AnalogOutput> PAST_EVENT_STATUS_FEEDBACK;
        InOutArray<AnalogOutput> SCHEDULED_EVENT_STATUS_FEEDBACK;
        InOutArray<StringOutput> CHANNEL_NAME;
        InOutArray<StringOutput> CHANNEL_PREVIEW_URL;
        InOutArray<StringOutput> CHANNEL_LAYOUT_PREVIEW_URL;
        InOutArray<StringOutput> CHANNEL_ACTIVE_LAYOUT_NAME;
        InOutArray<StringOutput> CHANNEL_LAYOUT_NAME;
        InOutArray<StringOutput> CHANNEL_PUBLISHER_STREAMINGNAME;
        InOutArray<StringOutput> CHANNEL_PUBLISHER_STREAMINGTYPE;
        InOutArray<StringOutput> CHANNEL_PUBLISHER_STREAMINGSTATE;
        InOutArray<StringOutput> CHANNEL_RECORDER_DURATION;
        InOutArray<StringOutput> CHANNEL_RECORDER_STATE;
        InOutArray<StringOutput> CHANNEL_STREAM_DURATION;
        InOutArray<StringOutput> INPUT_NAME;
        InOutArray<StringOutput> INPUT_TYPE_STRING;
        InOutArray<StringOutput> INPUT_PREVIEW_URL;
        InOutArray<StringOutput> INPUT_RESOLUTION;
        InOutArray<StringOutput> OUTPUT_NAME;
        InOutArray<StringOutput> OUTPUT_TYPE_STRING;
        InOutArray<StringOutput> OUTPUT_PREVIEW_URL;
        InOutArray<StringOutput> OUTPUT_RESOLUTION;
        InOutArray<StringOutput> OUTPUT_RESOLUTIONANDRATE;
        InOutArray<StringOutput> OUTPUT_SOURCE_STRING;
        InOutArray<StringOutput> RECORDER_NAME;
        InOutArray<StringOutput> RECORDER_STATE;
        InOutArray<StringOutput> RECORDER_DURATION;
        InOutArray<StringOutput> PAST_EVENT_TITLE;
        InOutArray<StringOutput> PAST_EVENT_STARTTIME;
        InOutArray<StringOutput> PAST_EVENT_ENDTIME;
        InOutArray<StringOutput> PAST_EVENT_STATUS;
        InOutArray<StringOutput> PAST_EVENT_TAGS;
        InOutArray<StringOutput> SCHEDULED_EVENT_TITLE;
        InOutArray<StringOutput> SCHEDULED_EVENT_STARTTIME;
        InOutArray<StringOutput> SCHEDULED_EVENT_ENDTIME;
        InOutArray<StringOutput> SCHEDULED_EVENT_STATUS;
        InOutArray<StringOutput> SCHEDULED_EVENT_TAGS;
        InOutArray<StringOutput> PRESET_NAME;
        InOutArray<StringOutput> PRESET_DESCRIPTION;

        #endregion

        #region Parameters

        /// <summary>
        /// PORT_PARAM and USEHTTPS_PARAM are ushort parameters, and the other three are string
        /// parameters.
        /// </summary>
        UShortParameter PORT_PARAM;
        UShortParameter USEHTTPS_PARAM;
        StringParameter USERNAME_PARAM;
        StringParameter PASSWORD_PARAM;
        StringParameter ADDRESS_PARAM;

        #endregion
    }
}
