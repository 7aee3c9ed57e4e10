namespace PowerControlPanel
{
    /// <summary>
    /// Define PMBus_Const class.
    /// </summary>
    /// <remarks>
    /// Per internal naming convention, the PMBus name is (almost always) the tag name here so add/changes are easy to track.
    /// PMBus constants are used by the COmponent Wizard as well - so they are in a C# class.
    /// </remarks>
    public class PMBus_Const
    {
        /// <summary>Maximum number of rails.</summary>
        public const byte MaxRails = 13;

        /// <summary>Maximum number of controls (i.e., control pins) in PSoC.</summary>
        public const byte MaxCtrl = 6;

        /// <summary>Maximum number of statuses (i.e., status pins) in PSoC.</summary>
        public const byte MaxStatus = 6;

        /// <summary>Time in seconds for the WCOMP channel to ramp from 0% to 100% and back.</summary>
        public const byte WCOMP_CHANNEL_SAMPLE_TIME = 2;

        // ...............................................................
        // Standard PMBus Commands
        // ...............................................................

        /// <summary>PMBus command PAGE.</summary>
        public const byte PMBUS_CMD_PAGE = 0x00;

        /// <summary>PMBus command OPERATION.</summary>
        public const byte PMBUS_CMD_OPERATION = 0x01;

        /// <summary>PMBus command ON_OFF_CONFIG.</summary>
        public const byte PMBUS_CMD_ON_OFF_CONFIG = 0x02;

        /// <summary>PMBus command CLEAR_FAULTS.</summary>
        public const byte PMBUS_CMD_CLEAR_FAULTS = 0x03;

        /// <summary>PMBus command STORE_DEFAULT_ALL.</summary>
        public const byte PMBUS_CMD_STORE_DEFAULT_ALL = 0x11;

        /// <summary>PMBus command RESTORE_DEFAULT_ALL.</summary>
        public const byte PMBUS_CMD_RESTORE_DEFAULT_ALL = 0x12;

        /// <summary>PMBus command CAPABILITY.</summary>
        public const byte PMBUS_CMD_CAPABILITY = 0x19;

        /// <summary>PMBus command VOUT_MODE.</summary>
        public const byte PMBUS_CMD_VOUT_MODE = 0x20;

        /// <summary>PMBus command VOUT_COMMAND.</summary>
        public const byte PMBUS_CMD_VOUT_COMMAND = 0x21;

        /// <summary>PMBus command VOUT_CAL_OFFSET.</summary>
        public const byte PMBUS_CMD_VOUT_CAL_OFFSET = 0x23;

        /// <summary>PMBus command VOUT_MARGIN_HIGH.</summary>
        public const byte PMBUS_CMD_VOUT_MARGIN_HIGH = 0x25;

        /// <summary>PMBus command VOUT_MARGIN_LOW.</summary>
        public const byte PMBUS_CMD_VOUT_MARGIN_LOW = 0x26;

        /// <summary>PMBus command VOUT_SCALE_MONITOR.</summary>
        public const byte PMBUS_CMD_VOUT_SCALE_MONITOR = 0x2A;

        /// <summary>PMBus command IOUT_CAL_GAIN.</summary>
        public const byte PMBUS_CMD_IOUT_CAL_GAIN = 0x38;

        /// <summary>PMBus command IOUT_CAL_OFFSET.</summary>
        public const byte PMBUS_CMD_IOUT_CAL_OFFSET = 0x39;

        /// <summary>PMBus command VOUT_OV_FAULT_LIMIT.</summary>
        public const byte PMBUS_CMD_VOUT_OV_FAULT_LIMIT = 0x40;

        /// <summary>PMBus command VOUT_OV_WARN_LIMIT.</summary>
        public const byte PMBUS_CMD_VOUT_OV_WARN_LIMIT = 0x42;

        /// <summary>PMBus command VOUT_UV_WARN_LIMIT.</summary>
        public const byte PMBUS_CMD_VOUT_UV_WARN_LIMIT = 0x43;

        /// <summary>PMBus command VOUT_UV_FAULT_LIMIT.</summary>
        public const byte PMBUS_CMD_VOUT_UV_FAULT_LIMIT = 0x44;

        /// <summary>PMBus command IOUT_OC_FAULT_LIMIT.</summary>
        public const byte PMBUS_CMD_IOUT_OC_FAULT_LIMIT = 0x46;

        /// <summary>PMBus command IOUT_UC_FAULT_LIMIT.</summary>
        public const byte PMBUS_CMD_IOUT_UC_FAULT_LIMIT = 0x4B;

        /// <summary>PMBus command POWER_GOOD_ON.</summary>
        public const byte PMBUS_CMD_POWER_GOOD_ON = 0x5E;

        /// <summary>PMBus command TON_DELAY.</summary>
        public const byte PMBUS_CMD_TON_DELAY = 0x60;

        /// <summary>PMBus command TON_MAX_FAULT_LIMIT.</summary>
        public const byte PMBUS_CMD_TON_MAX_FAULT_LIMIT = 0x62;

        /// <summary>PMBus command TOFF_DELAY.</summary>
        public const byte PMBUS_CMD_TOFF_DELAY = 0x64;

        /// <summary>PMBus command TOFF_MAX_WARN_LIMIT.</summary>
        public const byte PMBUS_CMD_TOFF_MAX_WARN_LIMIT = 0x66;

        /// <summary>PMBus command STATUS_BYTE.</summary>
        public const byte PMBUS_CMD_STATUS_BYTE = 0x78;

        /// <summary>PMBus command STATUS_WORD.</summary>
        public const byte PMBUS_CMD_STATUS_WORD = 0x79;

        /// <summary>PMBus command STATUS_VOUT.</summary>
        public const byte PMBUS_CMD_STATUS_VOUT = 0x7A;

        /// <summary>PMBus command STATUS_IOUT.</summary>
        public const byte PMBUS_CMD_STATUS_IOUT = 0x7B;

        /// <summary>PMBus command STATUS_INPUT.</summary>
        public const byte PMBUS_CMD_STATUS_INPUT = 0x7C;

        /// <summary>PMBus command STATUS_CML.</summary>
        public const byte PMBUS_CMD_STATUS_CML = 0x7E;

        /// <summary>PMBus command READ_VOUT.</summary>
        public const byte PMBUS_CMD_READ_VOUT = 0x8B;

        /// <summary>PMBus command READ_IOUT.</summary>
        public const byte PMBUS_CMD_READ_IOUT = 0x8C;

        /// <summary>PMBus command PMBUS_REVISION.</summary>
        public const byte PMBUS_CMD_PMBUS_REVISION = 0x98;

        /// <summary>PMBus command MFR_ID.</summary>
        public const byte PMBUS_CMD_MFR_ID = 0x99;

        /// <summary>PMBus command MFR_MODEL.</summary>
        public const byte PMBUS_CMD_MFR_MODEL = 0x9A;

        /// <summary>PMBus command MFR_REVISION.</summary>
        public const byte PMBUS_CMD_MFR_REVISION = 0x9B;

        /// <summary>PMBus command MFR_LOCATION.</summary>
        public const byte PMBUS_CMD_MFR_LOCATION = 0x9C;

        /// <summary>PMBus command MFR_DATE.</summary>
        public const byte PMBUS_CMD_MFR_DATE = 0x9D;

        /// <summary>PMBus command MFR_SERIAL.</summary>
        public const byte PMBUS_CMD_MFR_SERIAL = 0x9E;

        /// <summary>PMBus command VOUT_OV_FAULT_RESEQ_CFG.</summary>
        public const byte PMBUS_CMD_VOUT_OV_FAULT_RESEQ_CFG = 0xD0;

        /// <summary>PMBus command VOUT_UV_FAULT_RESEQ_CFG.</summary>
        public const byte PMBUS_CMD_VOUT_UV_FAULT_RESEQ_CFG = 0xD1;

        /// <summary>PMBus command IOUT_OC_FAULT_RESEQ_CFG.</summary>
        public const byte PMBUS_CMD_IOUT_OC_FAULT_RESEQ_CFG = 0xD2;

        /// <summary>PMBus command TON_MAX_FAULT_RESEQ_CFG.</summary>
        public const byte PMBUS_CMD_TON_MAX_FAULT_RESEQ_CFG = 0xD3;

        /// <summary>PMBus command CTL_PIN_FAULT_RESEQ_CFG.</summary>
        public const byte PMBUS_CMD_CTL_PIN_FAULT_RESEQ_CFG = 0xD4;

        /// <summary>PMBus command TSYS_STABLE.</summary>
        public const byte PMBUS_CMD_TSYS_STABLE = 0xD5;

        /// <summary>PMBus command TRESEQ_DELAY.</summary>
        public const byte PMBUS_CMD_TRESEQ_DELAY = 0xD6;

        /// <summary>PMBus command OPERATION_DEFAULT.</summary>
        public const byte PMBUS_CMD_OPERATION_DEFAULT = 0xD7;

        /// <summary>PMBus command STATUS_RAIL_MASK.</summary>
        public const byte PMBUS_CMD_STATUS_RAIL_MASK = 0xD8;

        /// <summary>PMBus command STATUS_RAIL_POLARITY.</summary>
        public const byte PMBUS_CMD_STATUS_RAIL_POLARITY = 0xD9;

        /// <summary>PMBus command VOUT_SCALE_MONITOR_FAULT.</summary>
        public const byte PMBUS_CMD_VOUT_SCALE_MONITOR_FAULT = 0xE0;

        /// <summary>PMBus command TRIM_PWM_PRERUN.</summary>
        public const byte PMBUS_CMD_TRIM_PWM_PRERUN = 0xE1;

        /// <summary>PMBus command TRIM_PWM_RUN.</summary>
        public const byte PMBUS_CMD_TRIM_PWM_RUN = 0xE2;

        /// <summary>PMBus command CY_DEBUG_REG.</summary>
        public const byte PMBUS_CMD_CY_DEBUG_REG = 0xE3;

        /// <summary>PMBus command GLITCH_FILTER.</summary>
        public const byte PMBUS_CMD_GLITCH_FILTER = 0xE4;

        /// <summary>PMBus command SEQ_RAIL_PREREQ.</summary>
        public const byte PMBUS_CMD_SEQ_RAIL_PREREQ = 0xE5;

        /// <summary>PMBus command SEQ_CTRL_PREQ.</summary>
        public const byte PMBUS_CMD_SEQ_CTRL_PREREQ = 0xE7;

        /// <summary>PMBus command FAULT_SLAVE_RAILS.</summary>
        public const byte PMBUS_CMD_FAULT_SLAVE_RAILS = 0xE9;

        /// <summary>PMBus command CTRL_SLAVE_RAILS.</summary>
        public const byte PMBUS_CMD_CTRL_SLAVE_RAILS = 0xEA;

        /// <summary>PMBus command MARGIN_TRIM_CFG.</summary>
        public const byte PMBUS_CMD_MARGIN_TRIM_CFG = 0xEB;

        /// <summary>PMBus command COMMAND_STATUS.</summary>
        public const byte PMBUS_CMD_COMMAND_STATUS = 0xEC;

        /// <summary>PMBus command SEQUENCER_STATUS.</summary>
        public const byte PMBUS_CMD_SEQUENCER_STATUS = 0xED;

        /// <summary>PMBus command SEQ_DBG_SEQ_CTL.</summary>
        public const byte PMBUS_CMD_SEQ_DBG_SEQ_CTL = 0xF0;

        /// <summary>PMBus command SEQ_DBG_SEQ_STS.</summary>
        public const byte PMBUS_CMD_SEQ_DBG_SEQ_STS = 0xF1;

        /// <summary>PMBus command SEQUENCE_DBG.</summary>
        public const byte PMBUS_CMD_SEQUENCE_DBG = 0xF3;

        // ...............................................................
        // PMBus Status bits.
        // ...............................................................
        
        /// <summary>PMBus command STATUS_VOUT_OV_FAULT.</summary>
        public const byte PMBUS_STATUS_VOUT_OV_FAULT = 0x80;

        /// <summary>PMBus command STATUS_VOUT_OV_WARN.</summary>
        public const byte PMBUS_STATUS_VOUT_OV_WARN = 0x40;

        /// <summary>PMBus command STATUS_VOUT_UV_WARN.</summary>
        public const byte PMBUS_STATUS_VOUT_UV_WARN = 0x20;

        /// <summary>PMBus command STATUS_VOUT_UV_FAULT.</summary>
        public const byte PMBUS_STATUS_VOUT_UV_FAULT = 0x10;

        /// <summary>PMBus command STATUS_VOUT_MAX.</summary>
        public const byte PMBUS_STATUS_VOUT_MAX = 0x08;

        /// <summary>PMBus command STATUS_TON_MAX_FAULT.</summary>
        public const byte PMBUS_STATUS_TON_MAX_FAULT = 0x04;

        /// <summary>PMBus command STATUS_TOFF_MAX_WARNING.</summary>
        public const byte PMBUS_STATUS_TOFF_MAX_WARNING = 0x02;

        /// <summary>PMBus command STATUS_VOUT_TRACKING_ERR.</summary>
        public const byte PMBUS_STATUS_VOUT_TRACKING_ERR = 0x01;

        /// <summary>PMBus command STATUS_IOUT_OC_FAULT.</summary>
        public const byte PMBUS_STATUS_IOUT_OC_FAULT = 0x80;

        /// <summary>PMBus command STATUS_IOUT_OC_WARN.</summary>
        public const byte PMBUS_STATUS_IOUT_OC_WARN = 0x20;

        /// <summary>PMBus command STATUS_IOUT_UC_FAULT.</summary>
        public const byte PMBUS_STATUS_IOUT_UC_FAULT = 0x10;

        /// <summary>PMBus All rails.</summary>
        public const byte PMBUS_ALL_RAILS = 0xFF;

        /// <summary>PMBus command STATUS_VIN_OV_FAULT.</summary>
        public const byte PMBUS_STATUS_VIN_OV_FAULT = 0x80;

        /// <summary>PMBus command STATUS_VIN_OV_WARN.</summary>
        public const byte PMBUS_STATUS_VIN_OV_WARN = 0x40;

        /// <summary>PMBus command STATUS_VIN_UV_WARN.</summary>
        public const byte PMBUS_STATUS_VIN_UV_WARN = 0x20;

        /// <summary>PMBus command STATUS_VIN_UV_FAULT.</summary>
        public const byte PMBUS_STATUS_VIN_UV_FAULT = 0x10;

        /// <summary>PMBus command STATUS_UNIT_OFF_FOR_VIN.</summary>
        public const byte PMBUS_STATUS_UNIT_OFF_FOR_VIN = 0x08;

        /// <summary>PMBus command STATUS_IIN_OC_FAULT.</summary>
        public const byte PMBUS_STATUS_IIN_OC_FAULT = 0x04;

        /// <summary>PMBus command STATUS_IIN_OC_WARN.</summary>
        public const byte PMBUS_STATUS_IIN_OC_WARN = 0x02;
        
        /// <summary>PMBus command STATUS_PIN_OP_WARN.</summary>
        public const byte PMBUS_STATUS_PIN_OP_WARN = 0x01;

        // ...............................................................
        // Misc. PMBus tag strings.
        // ...............................................................

        /// <summary>PMBus registers flash tag.</summary>
        public const ushort PMBUS_REGS_FLASH_TAG = 0x55AA;

        /// <summary>Max number of characters in a PMBus string (MFR_ID,MFR_MODEL etc).</summary>
        public const byte PMBUS_MAX_STR_LEN = 15;

        /// <summary>Number of bits to adjust for negative exponent (see Exponent Data Format section of PMBus spec).</summary>
        public const int NEG_EXP_MIN = -16;

        /// <summary>Default value for voltage scale factor.</summary>
        public const int VSPC_DEF = 23;
    }
}
