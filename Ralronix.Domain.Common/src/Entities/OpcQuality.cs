/*
 * OPC quality codes using the OPC DA quality byte layout: bits 7–6 give the status (00 bad, 01
 * uncertain, 11 good), bits 5–2 a substatus and bits 1–0 a limit flag (1 low, 2 high). For example
 * 0x56 masked with 0xC0 is 0x40, so uncertain; (0x56 >> 2) & 0x0F is 5, the exceeded-limits
 * substatus; and 0x56 & 0x03 is 2, the high limit. QUALITY_NOT_SET at 0xFFFF lies outside the
 * one-byte range, so it cannot collide with a real code.
 */
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    public enum OpcQuality
    {
        [Display(Name = "GOOD",
            Description = "The value is good.")]
        GOOD = 0xC0,

        /// <summary>
        /// 0xD8 is 0xC0 plus substatus 6 (6 &lt;&lt; 2 = 0x18): the good status with the value
        /// forced locally.
        /// </summary>
        [Display(Name = "GOOD_LOCAL_OVERRIDE",
            Description = "The value has been overridden. Typically this means that the " +
                          "input has been disconnected and a manually value has been forced.  ")]
        GOOD_LOCAL_OVERRIDE = 0xD8,

        /// <summary>
        /// Bad codes run from 0x00 to 0x20 in steps of 4, each step one more substatus with the
        /// limit bits left at zero.
        /// </summary>
        [Display(Name = "BAD",
           Description = " The value is bad but no specific reason is known.  ")]
        BAD = 0x00,

        [Display(Name = "BAD_CONFIG_ERROR",
            Description = " There is a server specific problem with the configuration.  ")]
        BAD_CONFIG_ERROR = 0x04,

        [Display(Name = "BAD_NOT_CONNECTED",
            Description = "The input is required to be logically connected to something " +
                          "but the connection couldn't be established.  ")]
        BAD_NOT_CONNECTED = 0x08,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = " A device failure has been detected.  ")]
        BAD_DEVICE_FAILURE = 0x0C,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "A sensor failure has been detected .  ")]
        BAD_SENSOR_FAILURE = 0x10,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "Communications have failed. However, the last known " +
                          "value is available.")]
        BAD_LAST_KNOWN = 0x14,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "Communications have failed. No last known value is available.  ")]
        BAD_COMM_FAILURE = 0x18,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The block is off scan or otherwise locked.  ")]
        BAD_OUT_OF_SERVICE = 0x1C,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The initial quality for the data items added to a subscription.  ")]
        BAD_WAITING_FOR_INITIAL_DATA = 0x20,

        /// <summary>
        /// Uncertain codes start at 0x40; 0x44 is substatus 1, 0x50 substatus 4, 0x54 substatus 5
        /// and 0x58 substatus 6.
        /// </summary>
        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "There is no specific reason why the value is uncertain.  ")]
        UNCERTAIN = 0x40,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The last usable value.  ")]
        UNCERTAIN_LAST_USABLE = 0x44,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "Either the value has pegged at one of the sensor limits (in which case the limit field " +
                          "should be set to 1 or 2) or the sensor is otherwise known to be out of calibration.  ")]
        UNCERTAIN_SENSOR_CAL = 0x50,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The returned value is outside the limits defined for this parameter. Note that in this " +
                          "case the limit flag indicates which limit has been exceeded.  ")]
        UNCERTAIN_EGU_EXCEEDED = 0x54,

        /// <summary>
        /// 0x55 and 0x56 are 0x54 with the limit bits set to 1 (low) and 2 (high), so masking
        /// either with 0xFC gives back UNCERTAIN_EGU_EXCEEDED.
        /// </summary>
        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The returned value is under the limit defined for this parameter.  ")]
        UNCERTAIN_EGU_EXCEEDED_LOW = 0x55,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The returned value is over the limit defined for this parameter.  ")]
        UNCERTAIN_EGU_EXCEEDED_HIGH = 0x56,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The value is derived from multiple sources and has less than the required number of good sources.  ")]
        UNCERTAIN_SUB_NORMAL = 0x58,

        [Display(Name = "RPC_E_CALL_REJECTED",
            Description = "The quality is not set.  ")]
        QUALITY_NOT_SET = 0xFFFF
    }
}
