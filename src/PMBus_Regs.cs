using System;
using System.IO;
using System.Xml;
namespace PowerControlPanel
{
    /// <summary>
    /// Defines the set of minimalistic registers used to control and monitor power supplies in a boot sequence. 
    /// </summary>
    /// <remarks>
    /// A rail can be a DC/DC converter (e.g., buck regulator) or LDO regulator.
    /// A control is typically an ENABLE signal that enables or disables a power supply.
    /// A status signal is typically a power good (PGOOD) signal that determines if a power supply is ready.    
    /// Faults are basically status signals that shut down power supplies.
    /// </remarks>
    [global::System.Serializable()]
    public class PMBus_Regs
    {
        // ...............................................................
        // Rails
        // ...............................................................

        // PMBUS_CMD_ON_OFF_CONFIG.
        public byte pbrOnOffConfig;

        // PMBUS_CMD_VOUT_MODE.
        public byte[] pbrVoutMode = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_COMMAND.
        public ushort[] pbrVoutCommand = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_CAL_OFFSET.
        public short[] pbrVoutCalOffset = new short[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_MARGIN_HIGH.
        public ushort[] pbrVoutMarginHigh = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_MARGIN_LOW.
        public ushort[] pbrVoutMarginLow = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_SCALE_MONITOR.
        public ushort[] pbrVoutScaleMonitor = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_IOUT_CAL_GAIN.
        public ushort[] pbrIoutCalGain = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_IOUT_CAL_OFFSET.
        public ushort[] pbrIoutCalOffset = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_OV_FAULT_LIMIT.
        public ushort[] pbrVoutOvFaultLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_OV_WARN_LIMIT.
        public ushort[] pbrVoutOvWarnLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_UV_WARN_LIMIT.
        public ushort[] pbrVoutUvWarnLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_UV_FAULT_LIMIT.
        public ushort[] pbrVoutUvFaultLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_IOUT_OC_FAULT_LIMIT.
        public ushort[] pbrIoutOcFaultLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_POWER_GOOD_ON.
        public ushort[] pbrPowerGoodOn = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_TON_DELAY.
        public ushort[] pbrTonDelay = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_TON_MAX_FAULT_LIMIT.
        public ushort[] pbrTonMaxFaultLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_TOFF_DELAY.
        public ushort[] pbrToffDelay = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_TOFF_MAX_WARN_LIMIT.
        public ushort[] pbrToffMaxWarnLimit = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_MFR_ID.
        public byte[] pbrMfrId = new byte[PMBus_Const.PMBUS_MAX_STR_LEN];

        // PMBUS_CMD_MFR_MODEL.
        public byte[] pbrMfrModel = new byte[PMBus_Const.PMBUS_MAX_STR_LEN];

        // PMBUS_CMD_MFR_REVISION.
        public byte[] pbrMfrRevision = new byte[PMBus_Const.PMBUS_MAX_STR_LEN];

        // PMBUS_CMD_MFR_LOCATION.
        public byte[] pbrMfrLocation = new byte[PMBus_Const.PMBUS_MAX_STR_LEN];

        // PMBUS_CMD_MFR_DATE.
        public byte[] pbrMfrDate = new byte[PMBus_Const.PMBUS_MAX_STR_LEN];

        // PMBUS_CMD_MFR_SERIAL.
        public byte[] pbrMfrSerial = new byte[PMBus_Const.PMBUS_MAX_STR_LEN];

        // PMBUS_CMD_VOUT_SCALE_MONITOR_FAULT
        public ushort[] pbrVoutScaleMonitorFault = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_TRIM_PWM_PRERUN
        public ushort[] pbrTrimPwmPreRun = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_TRIM_PWM_RUN
        public ushort[] pbrTrimPwmRun = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_MARGIN_TRIM_CFG.
        public byte[] pbrMarginTrimCfg = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_SEQ_RAIL_PREREQ
        public ushort[] pbrSeqRailPrereq = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_SEQ_CTRL_PREREQ
        public byte[] pbrSeqCtrlPrereq = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_FAULT_SLAVE_RAILS
        public ushort[] pbrFaultSlaveRails = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_CTRL_SLAVE_RAILS
        public ushort[] pbrCtrlSlaveRails = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_STATUS_RAIL_MASK
        public ushort[] pbrStatusRailMask = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_STATUS_RAIL_POLARITY
        public ushort[] pbrStatusRailPolarity = new ushort[PMBus_Const.MaxRails];

        // ...............................................................
        // Sequencer
        // ...............................................................

        // PMBUS_CMD_CY_DEBUG_REG.
        public byte pbrCyDebugReg;

        // PMBUS_CMD_GLITCH_FILTER.
        public byte pbrGlitchFilter;

        // PMBUS_CMD_TRESEQ_DELAY.
        public ushort pbrTreseqDelay;

        // PMBUS_CMD_TSYS_STABLE.
        public ushort pbrTsysStable;
        
        // PMBUS_CMD_VOUT_OV_FAULT_RESEQ_CFG
        public byte[] pbrVoutOvFaultReseqCfg = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_VOUT_UV_FAULT_RESEQ_CFG
        public byte[] pbrVoutUvFaultReseqCfg = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_IOUT_OC_FAULT_RESEQ_CFG
        public byte[] pbrIoutOcFaultReseqCfg = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_TON_MAX_FAULT_RESEQ_CFG
        public byte[] pbrTonMaxFaultReseqCfg = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_CTL_PIN_FAULT_RESEQ_CFG
        public byte[] pbrCtrlPinFaultReseqCfg = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_OPERATION_DEFAULT.
        public byte[] pbrOperationDefault = new byte[PMBus_Const.MaxRails];

        // ...............................................................
        // Serialize/Deserialize Functions.
        // ...............................................................

        /// <summary>Restore a PMBus_Regs object from an Serialized XML string.</summary>
        /// <returns>A PMBus_Regs object.</returns>
        /// <remarks>
        /// Static function (one instance shared by all).
        /// The meaty XML serializer is static, so it also gets a single constructor if accessed by this object.
        /// XML deserializer needs an instance of PMBus_Regs to deserialize anyway, so made them all static.
        /// </remarks>
        public static PMBus_Regs Deserialize(string serializedXML)
        {
            PMBus_Regs obj;
            // A document that contains a DTD is rejected with an XmlException, and with no
            // resolver no external entity or schema is fetched.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            // The reader is fed characters, so any encoding declaration in the string is ignored
            // and XML from Serialize, declared utf-16, reads back unchanged. A null string throws
            // ArgumentNullException from StringReader.
            using (XmlReader reader = XmlReader.Create(new StringReader(serializedXML), settings))
            {
                // XmlSerializer builds the object through the public parameterless constructor, so
                // the field initializers run first. An element missing from the XML leaves its
                // field at that default, which for arrays is a zeroed array of MaxRails or
                // PMBUS_MAX_STR_LEN entries. An array element that is present replaces the default
                // with a new array of the length found in the XML, which can differ from MaxRails.
                // Malformed XML or a different root element throws InvalidOperationException.
                obj = (PMBus_Regs)PMBus_Regs_Serializer.Deserialize(reader);
            }
            return obj;
        }

        /// <summary>Serialize a PMBus_Regs object instance to XML and return the corresponding string.</summary>
        /// <returns></returns>
        /// <remarks>
        /// Getting a string directly out of the XML serializer requires use of a StringWriter.
        /// Routine to instance the XML serializer and StringWriter is static here.
        /// Since XML serializer is static, it also gets a single constructor if accessed by this object.
        /// XML deserializer needs an instance of PMBus_Regs to deserialize anyway, so made them all static.
        /// </remarks>
        public string Serialize()
        {
            string serializedXML;
            // StringWriter reports UTF-16, so the XML declaration says utf-16 whatever encoding
            // the string is later saved in.
            using (StringWriter sw = new StringWriter())
            {
                // Every public field is written. byte[] fields go out as a single base64 text
                // element each, and the other arrays as one child element per entry, with every
                // entry of each array included.
                PMBus_Regs_Serializer.Serialize(sw, this);
                serializedXML = sw.ToString();
            }
            return serializedXML;
        }

        /// <summary>Static serializer object.</summary>
        /// <remarks>
        /// Cuts runtime by avoiding an assembly build on each serialization.
        /// Serializer constructor overhead is high, and serializable classes should share one instance.
        /// Reusing the instance can provide too performance gains when serializing many instances of the same class.
        /// </remarks>
        /// <seealso cref="System.Xml.Serialization.XmlSerializer"/>
        public static System.Xml.Serialization.XmlSerializer
            PMBus_Regs_Serializer = new System.Xml.Serialization.XmlSerializer(typeof(PMBus_Regs));

    }

    /// <summary>
    /// PMBus Register Runtime values class.
    /// </summary>
    /// <remarks>
    /// These related structures are for holding runtime PMBus values,
    /// they must shadow the PMBus status registers.
    /// By design, they are not in the PMBus_Regs class.
    /// </remarks>
    public class PMBus_Regs_Runtime
    {
        // ...............................................................
        // These values are maintained by firmware.
        // ...............................................................

        // PMBUS_CMD_OPERATION.
        public byte[] pbrOperation = new byte[PMBus_Const.MaxRails];

        // ...............................................................
        // These are Status and Alarm registers maintained by firmware.
        // ...............................................................

        // PMBUS_CMD_STATUS_BYTE.
        public byte pbrStatusByte;

        // PMBUS_CMD_STATUS_WORD.
        public ushort pbrStatusWord;

        // PMBUS_CMD_STATUS_VOUT.
        public byte[] pbrStatusVout = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_STATUS_IOUT.
        public byte[] pbrStatusIout = new byte[PMBus_Const.MaxRails];

        // PMBUS_CMD_STATUS_CML.
        public byte pbrStatusCml;

        // ...............................................................
        // Telemetry maintained by firmware.
        // ...............................................................

        // PMBUS_CMD_READ_VOUT.
        public ushort[] pbrReadVout = new ushort[PMBus_Const.MaxRails];

        // PMBUS_CMD_READ_IOUT.
        public ushort[] pbrReadIout = new ushort[PMBus_Const.MaxRails];

    }
}
