/*
 * Runs PMBus transactions over I2C for this form, converts between floats and the PMBus Linear11
 * and Linear16 number formats, and handles edits on the form's controls. Every GUI handler reads
 * the rail index from the control's Tag. It then encodes the control's value into the matching
 * field of PMBus_regs_GUI and compares it with the same field of PMBus_regs, using ChangeColor to
 * mark a staged value that differs. The write and read primitives build a byte buffer and hand it
 * to pp. They then check one status byte per transferred byte in the returned buffer, where 1
 * means acknowledged, and return -1 with strError set on any mismatch.
 */
using System;
using System.Windows.Forms;
using System.Text;
using PP_ComLib_Wrapper;

namespace PowerControlPanel
{
	public partial class PowerSupervisorCP : System.Windows.Forms.Form
	{
		#region Communication Primitives
		/// <summary>
		/// Sends the command byte followed by len payload bytes and returns hr from the transfer on
		/// success or -1 on failure. Writing word 0x1234 with command C sends {C, 0x34, 0x12} and
		/// needs the 4-byte reply {1, 1, 1, 1}.
		/// </summary>
		private int PMBusWrite(byte PMBusCommand, byte[] writeData, byte len, TransType transType, out string strError)
		{
			//set up buffer for write
			byte[] WriteBuffer = new byte[1+len];
			byte[] ReadBuffer;
			byte i;
			int hr = 0;
			//ensure port open
				if (!PortValidAndOpen())
				{
					strError = "Port not open";
					return -1;
				}
				// With len 0, writeData is never touched, so PMBusSendByte can pass null;
				// otherwise writeData must hold at least len bytes.
				if(len > 0) {
					if (len > writeData.Length)
					{
						strError = "Function argument out of range";
						return -1;
					}
				}
				WriteBuffer[0] = PMBusCommand;
				for (i = 0; i < len; i++)
				{
					WriteBuffer[i+1] = writeData[i];
				}

				hr = pp.I2C_DataTransfer(I2C_Addr, 10, 0, WriteBuffer, out ReadBuffer, out strError);
				
				// strError keeps the text set by the transfer call and is also echoed to the
				// output.
				if(!SUCCEEDED(hr)) {
					TextOut("DataTransfer Failed "+strError);
					return -1;
				}
				// The reply has one status byte for the address, one for the command and one per
				// payload byte, so it must be exactly 2 + len long.
				if(ReadBuffer.Length != 2 + len)
				{
					strError = "Length Error";
					return -1;
				}
				if(ReadBuffer[0] != 1)
				{
					strError = "I2C Addr NAK";
					return -1;
				}
				if(ReadBuffer[1] != 1)
				{
					strError = "PMBus Command NAK";
					return -1;
				}
				for(i=0; i < len; i++)
				{
					if(ReadBuffer[2+i] != 1)
					{
						strError = "Write Payload NAK";
						return -1;
					}
				}
				// One dot is printed per acknowledged transaction as a progress mark.
				TextCharOut(".");
				strError = "";
				return hr;
		}

		/// <summary>
		/// Builds the request buffer as {write address, command, read address, unused, len slots},
		/// with a 1 stored in the last element (index 3 + len). For len 2 that is 6 bytes with
		/// WriteBuffer[5] = 1, and the reply must be 7 bytes, with the payload at indices 4 and 5.
		/// </summary>
		private int PMBusRead(byte PMBusCommand, out byte[] readData, byte len, out string strError)
		{
			//set up buffer for read
			byte[] WriteBuffer = new byte[4+len];

			byte[] ReadBuffer = null;
			int hr = 0;

			// readData is allocated before any early return, so on every failure callers get a
			// zero-filled array of len bytes rather than null. The wrappers below rely on this
			// when they index rd without checking hr.
			readData = new byte[len];
			strError = "";

			//ensure port is open
			if (!PortValidAndOpen())
			{
				strError = "Port not open";
				return -1;
			}

			// The 7-bit I2C_Addr is shifted left; the write address has bit 0 clear and the read
			// address has bit 0 set.
			WriteBuffer[0] = (byte)(I2C_Addr << 1);
			WriteBuffer[1] = PMBusCommand;
			WriteBuffer[2] = (byte)((I2C_Addr<<1) | 1);
			//WriteBuffer[3] not used
			//WriteBuffer[4] not used for one byte PMBus Read
			WriteBuffer[2+len+1] = 1;

			//transact and replace read buffer
			hr = pp.USB2IIC_DataTransfer(WriteBuffer, ref ReadBuffer, ref strError);

			// strError was initialised to "" and passed by ref, so on failure it holds whatever
			// the transfer call left in it.
			if(!SUCCEEDED(hr)) {
				return -1;
			}
			if(ReadBuffer.Length != 5 + len)
			{
				strError = "Length Error";
				return -1;
			}
			// Both the write-address and repeated-start read-address phases must be acknowledged;
			// only indices 0, 1 and 3 of the reply are checked.
			if(ReadBuffer[0] != 1 || ReadBuffer[3] != 1)
			{
				strError = "I2C Addr NAK";
				return -1;
			}
			if(ReadBuffer[1] != 1)
			{
				strError = "PMBus Command NAK";
				return -1;
			}
			TextCharOut(".");
			strError = "";
			//return only the payload of the transaction
			for (byte i = 0; i < len; i++)
			{
				readData[i] = ReadBuffer[4 + i];
			}
			return hr;

		}

		/// <summary>
		/// Performs no transaction and returns 0, which SUCCEEDED counts as success.
		/// </summary>
		private int PMBusProcessCall()
		{
			return 0;
		}

		/// <summary>
		/// Sends the command byte alone with null data and len 0, so the reply must be exactly 2
		/// bytes.
		/// </summary>
		private int PMBusSendByte(byte PMBusCommand, out string strError)
		{
			return PMBusWrite(PMBusCommand, null, 0, TransType.ByteWord, out strError);
		}

		private int PMBusWriteByte(byte PMBusCommand, byte writeValue, out string strError)
		{
			byte[] data = new byte[1];
			data[0] = writeValue;
			return PMBusWrite(PMBusCommand, data, 1, TransType.ByteWord, out strError);
		}
		/// <summary>
		/// PMBus words go out low byte first: 0x1234 becomes {0x34, 0x12}.
		/// </summary>
		private int PMBusWriteWord(byte PMBusCommand, UInt16 writeValue, out string strError)
		{
			byte[] data = new byte[2];
			data[0] = (byte)writeValue;
			data[1] = (byte)(writeValue >> 8);
			return PMBusWrite(PMBusCommand, data, 2, TransType.ByteWord, out strError);
		}
		/// <summary>
		/// readValue is assigned even on failure and then becomes 0, because PMBusRead leaves rd
		/// zero-filled.
		/// </summary>
		private int PMBusReadByte(byte PMBusCommand, ref byte readValue, out string strError)
		{
			byte[] rd;
			int hr = PMBusRead(PMBusCommand, out rd, 1, out strError);
			readValue = rd[0];
			return hr;
		}
		/// <summary>
		/// Always reads 16 bytes and decodes them as UTF-8. The first decoded character is dropped;
		/// PMBusReadBlock treats the same leading byte as a block count. Zero bytes in the payload
		/// stay in the string as '\0' characters.
		/// </summary>
		private int PMBusReadString(byte PMBusCommand, ref string readValue, out string strError)
		{
			byte[] rd;
			int hr = PMBusRead(PMBusCommand, out rd, 16, out strError);
			readValue = ByteArrayToString(rd).Substring(1);
			return hr;
		}
		/// <summary>
		/// Reads len + 1 bytes and skips the leading count byte. readValue must be allocated by the
		/// caller with room for len bytes, and it is left unchanged when the read fails.
		/// </summary>
		private int PMBusReadBlock(byte PMBusCommand, ref byte[] readValue, byte len, out string strError)
		{
			byte[] rd;
			int hr = PMBusRead(PMBusCommand, out rd, (byte)(len + 1), out strError);
			if (SUCCEEDED(hr))
				Array.Copy(rd, 1, readValue, 0, len); //rd[0] is block count
			return hr;
		}

		private int PMBusReadWord(byte PMBusCommand, ref UInt16 readValue, out string strError)
		{
			byte[] rd;
			int hr = PMBusRead(PMBusCommand, out rd, 2, out strError);
			// The word is assembled low byte first: rd {0x34, 0x12} gives 0x1234. A failed read
			// yields 0.
			readValue = (UInt16)(rd[0] | (rd[1]<<8));
			return hr;
		}
			
		/// <summary>
		/// Any non-negative result counts as success, so the -1 used throughout this file fails.
		/// </summary>
		private static bool SUCCEEDED(int hr) {
			return hr >= 0;
		}
		
		/// <summary>
		/// Lists the available ports, picks the one at bridgeIndex and opens it, storing its name
		/// in portName. Errors land in the static m_sLastError, and bridgeIndex must be below the
		/// number of ports found.
		/// </summary>
		private static int OpenPort()
		{
			int hr;
			string[] ports;
			// Get a list of all the ports
			hr = pp.GetPorts(out ports, out m_sLastError);
			if(!SUCCEEDED(hr))
				return hr;

			// An empty port list is turned into a -1 with a message instead of an out-of-range
			// index.
			if(!(ports.Length > 0))
			{
				m_sLastError = "Connect any Programmer to PC";
				return -1;
			}
			portName = ports[bridgeIndex];
		
			//do open
			hr = pp.OpenPort(portName, out m_sLastError);
			return hr;
	  
		}
		#endregion
	/// <summary>
	/// Encodes the string as UTF-8 bytes without a byte-order mark.
	/// </summary>
	public static byte[] StringToByteArray(string str)
	{
		System.Text.UTF8Encoding encoding=new System.Text.UTF8Encoding();
		return encoding.GetBytes(str);
	}

	public static string ByteArrayToString(byte[] input)
	{
		System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
		return encoding.GetString(input);
	}
	#region Linear Conversions
	/// <summary>
	/// Reinterprets the float's IEEE bits and builds a 5-bit exponent and an 11-bit
	/// two's-complement mantissa, with value = mantissa · 2^exponent. Tracing 1.0: the bits are
	/// 0x3F800000, the fraction is 0, so the mantissa becomes 0x200 and the exponent is 0 - 9 = -9,
	/// giving 0xBA00. 0.5 gives 0xB200 the same way.
	/// </summary>
	private unsafe UInt16 FloatToLinear11(Single floatvar)
	{
		UInt16 Mantissa;
		sbyte Exponent;
		UInt16 ReturnVal16;
		uint tmp_f = *(uint*)&floatvar;

		//handle 0 specially, since 0 exponent is possible
		if (tmp_f == 0)
		{
			return 0;
		}

		// Keeps float fraction bits 8 to 22; the lowest 8 bits of the fraction are dropped here.
		Mantissa = (UInt16)((tmp_f & 0x7FFF00) >>8);


		//make it an L11 by taking out lowest 6 bits and setting the
		//assumed bit
		Mantissa >>= 6;
		Mantissa += 0x200; // 0000 0010 0000 0000 

		//L11 is signed: a negative value takes the two's complement of its mantissa
		if (floatvar < 0)
		{
			Mantissa = (UInt16)(-Mantissa);
		}

		//all zeroes for floats correspond to exponent of 127
		Exponent = (sbyte)(tmp_f >> 23);
		Exponent -= 127;
		Exponent -= 9;

		//exponent must be max -16
		while (Exponent < -16)
		{
			Exponent++;
			Mantissa = (UInt16)((short)Mantissa >> 1); // arithmetic shift keeps the sign
		}

		//constuct return value
		// The exponent goes to bits 11..15 as two's complement, e.g. -9 gives 0xB800.
		ReturnVal16 = (UInt16)(((byte)Exponent << 11) & 0xF800);
		ReturnVal16 += (UInt16)(Mantissa & 0x07FF);

		return ReturnVal16;
	}
	
	private float Linear11ToFloat(UInt16 linear11)
	{
		float ReturnValue;
		UInt16 Exponent;
		UInt16 Mantissa;
		byte Sign;
		byte ExpSign;
				
		// Bit 15 (exponent sign) chooses divide or multiply, and bit 10 is the sign of the 11-bit
		// two's-complement mantissa, whose magnitude is taken here. For 0xBA00: exponent field 7,
		// (7 ^ 0xF) + 1 = 9, mantissa 512, so 512 / 2^9 = 1.0; 0xBE00 gives -512 / 2^9 = -1.0.
		ExpSign = ((linear11 & 0x8000) != 0)?(byte)1:(byte)0;
		// Bits 11 to 14 hold the low four bits of the exponent, and bit 15 is handled separately
		// as its sign.
		Exponent = (UInt16)((linear11 & 0x7800) >> 11);
		Sign =  ((linear11 & 0x0400) !=0 )?(byte)1:(byte)0;
		// A positive mantissa has bit 10 clear, so 0x3FF keeps all of its magnitude bits.
		Mantissa = (UInt16)((Sign != 0) ? 0x800 - (linear11 & 0x07FF) : linear11 & 0x03FF);
				
		ReturnValue = Mantissa;
		if (ExpSign != 0) 
		{
			// Exponent field 0 with the sign set gives (0 ^ 0xF) + 1 = 16, so the divisor is 1 <<
			// 16 and the exponent is -16. Without the sign, the factor is at most 1 << 15.
			Exponent = (UInt16)((Exponent ^ 0xF ) + 1);
			ReturnValue /= (1 << Exponent);
		} 
		else 
		{
			ReturnValue *= (1 << Exponent);
		}
				
		if (Sign != 0) 
		{
			ReturnValue = -ReturnValue;
		}
		return ReturnValue;
	}



	/// <summary>
	/// Produces an unsigned 16-bit mantissa for a fixed exponent outExponent, so the value is
	/// roughly mantissa · 2^outExponent. Only the magnitude is encoded, because the sign bit falls
	/// outside the 8 bits kept by the sbyte cast. Tracing 1.0 with outExponent -13: the mantissa
	/// starts at 0x8000 with exponent -15, two right shifts give 0x2000 = 8192, and 8192 / 2^13 =
	/// 1.0.
	/// </summary>
	private unsafe UInt16 FloatToLinear16(Single floatvar, sbyte outExponent)
	{
		UInt16 Mantissa;
		sbyte Exponent;
		byte lost_bits;
		uint tmp_f = *(uint*)&floatvar;

		//handle 0 specially, since 0 exponent is possible
		if (tmp_f == 0)
		{
			return 0;
		}

		Mantissa = (UInt16)((tmp_f & 0x7FFF00) >>8);
		// Adds the implicit leading 1 at bit 15, so the mantissa spans 0x8000 to 0xFFFF before
		// alignment.
		Mantissa += 0x8000;
		//all zeroes for floats correspond to exponent of 127
		Exponent = (sbyte)(tmp_f >> 23);
		Exponent -= 127;
		// Subtracting 15 more makes the exponent match a 16-bit integer mantissa: value = Mantissa
		// · 2^Exponent.
		Exponent -= 15;

		lost_bits = 0;

		//handle case where mantissa is too big (shift made it too big)
		// decrease exponent and shift mantissa to make exponent right
		while (Exponent > outExponent) 
		{
			Exponent--;
			Mantissa <<= 1;
		}
				
		//handle case where mantissa is too small (exponent made it too small)
		// increase exponent and shift mantissa to make exponent right
		while (Exponent < outExponent ) 
		{
			Exponent++;
			lost_bits = (byte)(Mantissa & 1);
			Mantissa >>= 1;
		}
				
		//handle round up
		//handle the case where adding rounding bit would overflow mantissa
		if (Mantissa != 0xFFFF) 
		{
			Mantissa += lost_bits;
		}

		return Mantissa;
	}

	/// <summary>
	/// Decodes using the exponent as a 5-bit two's-complement value. For inExponent -13 (0xF3), bit
	/// 4 is set and the low nibble is 3, so (3 ^ 0xF) + 1 = 13 and 8192 decodes to 1.0.
	/// </summary>
	private float Linear16ToFloat(UInt16 linear16, sbyte inExponent)
	{
		float ReturnValue;
		UInt16 Exponent;
		UInt16 Mantissa;
				
		//Sign is not needed for 16 bit - always positive
		byte ExpSign =  ((inExponent & 0x10) !=0 )?(byte)1:(byte)0;
		Exponent = (UInt16)(inExponent & 0x0F);
		Mantissa = linear16;

		ReturnValue = Mantissa;
		if (ExpSign != 0) 
		{
			Exponent = (UInt16)((Exponent ^ 0xF ) + 1);//absolute value and reverse the bits, then same as positive exponent
			ReturnValue /= (1 << Exponent);
		} 
		else 
		{
			ReturnValue *= (1 << Exponent);
		}
				
		return ReturnValue;
	}
	/// <summary>
	/// Picks an exponent from -16 to -6 by doubling the input and testing it against powers of two.
	/// Each bounded branch keeps value · 2^-exponent below 16384: 3.3 doubles to 6.6, which is
	/// below 8, so -12 is chosen and the mantissa comes to about 13517. Zero and negative inputs
	/// fall into the -16 branch.
	/// </summary>
	private sbyte Linear16BestExp(Single floatvar)
	{
		sbyte ReturnValue;
		float tmp_val = floatvar * 2;
		if (tmp_val  < 0.5) 
		{
			ReturnValue = -16;
		}
		else if (tmp_val < 1)
		{
			ReturnValue = -15;
		}
		else if (tmp_val < 2)
		{
			ReturnValue = -14;
		}
		else if (tmp_val < 4)
		{
			ReturnValue = -13;
		}
		else if (tmp_val < 8)
		{
			ReturnValue = -12;
		}
		else if (tmp_val < 16)
		{
			ReturnValue = -11;
		}
		else if (tmp_val < 32)
		{
			ReturnValue = -10;
		}
		else if (tmp_val < 64)
		{
			ReturnValue = -9;
		}
		else if (tmp_val < 128)
		{
			ReturnValue = -8;
		}
		else if (tmp_val < 256)
		{
			ReturnValue = -7;
		}
		else 
		{
			ReturnValue = -6;
		}
		return ReturnValue;
	}


	#endregion
	#region Tab control handlers

	/// <summary>
	/// Tag must be a boxed int even while IgnoreGUIUpdates is set, because the cast runs before
	/// that check. Voltage registers are encoded as Linear16 with the rail's Vout_Exp, the current
	/// registers as Linear11, and VoutCalOffset as a raw short. Nothing is sent to the device here;
	/// values are only staged in PMBus_regs_GUI.
	/// </summary>
	private void m_nudVOUTParam_ValueChanged(object sender, System.EventArgs e)
	{
		NumericUpDown nud = (NumericUpDown)sender; 
		int item = (int)nud.Tag;
		if (IgnoreGUIUpdates) return;
		switch (nud.Name)
		{
			case "UVFault":
				PMBus_regs_GUI.pbrVoutUvFaultLimit[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutUvFaultLimit[item] != PMBus_regs.pbrVoutUvFaultLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "UVWarn":
				PMBus_regs_GUI.pbrVoutUvWarnLimit[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutUvWarnLimit[item] != PMBus_regs.pbrVoutUvWarnLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "VNom":
				PMBus_regs_GUI.pbrVoutCommand[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutCommand[item] != PMBus_regs.pbrVoutCommand[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "OVWarn":
				PMBus_regs_GUI.pbrVoutOvWarnLimit[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutOvWarnLimit[item] != PMBus_regs.pbrVoutOvWarnLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "OVFault":
				PMBus_regs_GUI.pbrVoutOvFaultLimit[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutOvFaultLimit[item] != PMBus_regs.pbrVoutOvFaultLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "MargLow":
				PMBus_regs_GUI.pbrVoutMarginLow[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutMarginLow[item] != PMBus_regs.pbrVoutMarginLow[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "MargHigh":
				PMBus_regs_GUI.pbrVoutMarginHigh[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrVoutMarginHigh[item] != PMBus_regs.pbrVoutMarginHigh[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "PowerGoodOn":
				PMBus_regs_GUI.pbrPowerGoodOn[item] = FloatToLinear16((float)nud.Value, Vout_Exp[item]);
				if (PMBus_regs_GUI.pbrPowerGoodOn[item] != PMBus_regs.pbrPowerGoodOn[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "OCFault":
				PMBus_regs_GUI.pbrIoutOcFaultLimit[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrIoutOcFaultLimit[item] != PMBus_regs.pbrIoutOcFaultLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "VoutCalOffset":
				// The decimal-to-short cast drops the fraction and throws OverflowException
				// outside the short range, so the control's limits must stay inside it.
				PMBus_regs_GUI.pbrVoutCalOffset[item] = (short)nud.Value;
				if (PMBus_regs_GUI.pbrVoutCalOffset[item] != PMBus_regs.pbrVoutCalOffset[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "IoutCalOffset":
				PMBus_regs_GUI.pbrIoutCalOffset[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrIoutCalOffset[item] != PMBus_regs.pbrIoutCalOffset[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
		}
	}

	/// <summary>
	/// Same staging pattern as the voltage handler, with every field encoded as Linear11.
	/// </summary>
	private void m_nudConfigAdvParam_ValueChanged(object sender, System.EventArgs e)
	{
		NumericUpDown nud = (NumericUpDown)sender; 
		int item = (int)nud.Tag;
		if (IgnoreGUIUpdates) return;
		switch (nud.Name)
		{
			case "ScaleMonitor":
				PMBus_regs_GUI.pbrVoutScaleMonitor[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrVoutScaleMonitor[item] != PMBus_regs.pbrVoutScaleMonitor[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "ScaleMonitorFault":
				PMBus_regs_GUI.pbrVoutScaleMonitorFault[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrVoutScaleMonitorFault[item] != PMBus_regs.pbrVoutScaleMonitorFault[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "IOUTCalGain":
				PMBus_regs_GUI.pbrIoutCalGain[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrIoutCalGain[item] != PMBus_regs.pbrIoutCalGain[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "TrimPWMPreRun":
				// The control shows a percentage that is divided by 100 before encoding: 50
				// becomes 0.5, which encodes to 0xB200.
				PMBus_regs_GUI.pbrTrimPwmPreRun[item] = FloatToLinear11((float)nud.Value/100);
				if (PMBus_regs_GUI.pbrTrimPwmPreRun[item] != PMBus_regs.pbrTrimPwmPreRun[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "TrimPWMRun":
				PMBus_regs_GUI.pbrTrimPwmRun[item] = FloatToLinear11((float)nud.Value/100);
				if (PMBus_regs_GUI.pbrTrimPwmRun[item] != PMBus_regs.pbrTrimPwmRun[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
		}
	}

	/// <summary>
	/// The combo's SelectedIndex is stored directly as the register byte, so item order must match
	/// the register's encoding.
	/// </summary>
	private void m_cmbTrimCfg_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ComboBox cb = (ComboBox)sender; 
		int item = (int)cb.Tag;
		if (IgnoreGUIUpdates) return;
		PMBus_regs_GUI.pbrMarginTrimCfg[item] = (byte)cb.SelectedIndex;
		if (PMBus_regs_GUI.pbrMarginTrimCfg[item] != PMBus_regs.pbrMarginTrimCfg[item])
			cb.BackColor = ChangeColor;
		else
			cb.BackColor = DefaultColor;
	}
	/// <summary>
	/// Only bit 5 of each fault-response byte is edited here. The count in bits 0 to 4, owned by
	/// m_nudCountParam_ValueChanged, is preserved. With a staged byte of 0x03, selecting index 1
	/// gives 0x23 and index 0 gives 0x03.
	/// </summary>
	private void ReseqMode_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ComboBox cb = (ComboBox)sender; 
		int item = (int)cb.Tag;
		int modeBit = cb.SelectedIndex<<5;
		if (IgnoreGUIUpdates) return;
		int reseqCfg;
		switch (cb.Name)
		{
			case "OvFaultReseqMode":
				reseqCfg = PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[item];
				reseqCfg &= ~0x20;
				reseqCfg |= modeBit;
				PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[item] != PMBus_regs.pbrVoutOvFaultReseqCfg[item])
					cb.BackColor = ChangeColor;
				else
					cb.BackColor = DefaultColor;
				break;
			case "UvFaultReseqMode":
				reseqCfg = PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[item];
				reseqCfg &= ~0x20;
				reseqCfg |= modeBit;
				PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[item] != PMBus_regs.pbrVoutUvFaultReseqCfg[item])
					cb.BackColor = ChangeColor;
				else
					cb.BackColor = DefaultColor;
				break;
			case "OcFaultReseqMode":
				reseqCfg = PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[item];
				reseqCfg &= ~0x20;
				reseqCfg |= modeBit;
				PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[item] != PMBus_regs.pbrIoutOcFaultReseqCfg[item])
					cb.BackColor = ChangeColor;
				else
					cb.BackColor = DefaultColor;
				break;
			case "TonFaultReseqMode":
				reseqCfg = PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[item];
				reseqCfg &= ~0x20;
				reseqCfg |= modeBit;
				PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[item] != PMBus_regs.pbrTonMaxFaultReseqCfg[item])
					cb.BackColor = ChangeColor;
				else
					cb.BackColor = DefaultColor;
				break;
			case "CtrlFaultReseqMode":
				reseqCfg = PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[item];
				reseqCfg &= ~0x20;
				reseqCfg |= modeBit;
				PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[item] != PMBus_regs.pbrCtrlPinFaultReseqCfg[item])
					cb.BackColor = ChangeColor;
				else
					cb.BackColor = DefaultColor;
				break;
		}
	}
	/// <summary>
	/// Replaces bits 0 to 4 with the count and keeps the mode bit: staged 0x23 with count 5 becomes
	/// 0x25. The control's range should stay within 0 to 31, since larger values would spill into
	/// bit 5 and above.
	/// </summary>
	private void m_nudCountParam_ValueChanged(object sender, System.EventArgs e)
	{
		NumericUpDown nud = (NumericUpDown)sender; 
		int item = (int)nud.Tag;
		int count = (int)nud.Value;
		if (IgnoreGUIUpdates) return;
		int reseqCfg;
		
		switch (nud.Name)
		{
			case "OvFaultReseqCnt":
				reseqCfg = PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[item];
				reseqCfg &= ~0x1F;
				reseqCfg |= count;
				PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrVoutOvFaultReseqCfg[item] != PMBus_regs.pbrVoutOvFaultReseqCfg[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "UvFaultReseqCnt":
				reseqCfg = PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[item];
				reseqCfg &= ~0x1F;
				reseqCfg |= count;
				PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrVoutUvFaultReseqCfg[item] != PMBus_regs.pbrVoutUvFaultReseqCfg[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "OcFaultReseqCnt":
				reseqCfg = PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[item];
				reseqCfg &= ~0x1F;
				reseqCfg |= count;
				PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrIoutOcFaultReseqCfg[item] != PMBus_regs.pbrIoutOcFaultReseqCfg[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "TonFaultReseqCnt":
				reseqCfg = PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[item];
				reseqCfg &= ~0x1F;
				reseqCfg |= count;
				PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrTonMaxFaultReseqCfg[item] != PMBus_regs.pbrTonMaxFaultReseqCfg[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "CtrlFaultReseqCnt":
				reseqCfg = PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[item];
				reseqCfg &= ~0x1F;
				reseqCfg |= count;
				PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[item] = (byte)reseqCfg;
				if (PMBus_regs_GUI.pbrCtrlPinFaultReseqCfg[item] != PMBus_regs.pbrCtrlPinFaultReseqCfg[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
		}
	}

	/// <summary>
	/// Time values are all encoded as Linear11. Controls without an index Tag reach the catch and
	/// use 0, which the two scalar cases (m_nudTreseqDelay and m_nudTsysStable) ignore anyway.
	/// </summary>
	private void m_nudTimeParam_ValueChanged(object sender, System.EventArgs e)
	{
		NumericUpDown nud = (NumericUpDown)sender;
		int item;
		try 
		{
			item = (int)nud.Tag;
		}
		catch
		{
			item = 0;//throw some dummy indicies to handle NUDs not tagged with indecies
		}
		if (IgnoreGUIUpdates) return;
		switch (nud.Name)
		{
			case "TonDelay":
				PMBus_regs_GUI.pbrTonDelay[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrTonDelay[item] != PMBus_regs.pbrTonDelay[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "TonMaxFaultLimit":
				PMBus_regs_GUI.pbrTonMaxFaultLimit[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrTonMaxFaultLimit[item] != PMBus_regs.pbrTonMaxFaultLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "ToffDelay":
				PMBus_regs_GUI.pbrToffDelay[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrToffDelay[item] != PMBus_regs.pbrToffDelay[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "ToffMaxWarnLimit":
				PMBus_regs_GUI.pbrToffMaxWarnLimit[item] = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrToffMaxWarnLimit[item] != PMBus_regs.pbrToffMaxWarnLimit[item])
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;
			case "m_nudTreseqDelay":
				PMBus_regs_GUI.pbrTreseqDelay = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrTreseqDelay != PMBus_regs.pbrTreseqDelay)
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;

			case "m_nudTsysStable":
				PMBus_regs_GUI.pbrTsysStable = FloatToLinear11((float)nud.Value);
				if (PMBus_regs_GUI.pbrTsysStable != PMBus_regs.pbrTsysStable)
					nud.BackColor = ChangeColor;
				else
					nud.BackColor = DefaultColor;
				break;

		}
	}

	/// <summary>
	/// IntValue is truncated to 16 bits. For the three prerequisite and slave-rail masks, the
	/// tooltip is refreshed with MaskToString only while the staged value differs. When the value
	/// returns to the device value, only the colour resets and the last tooltip remains.
	/// </summary>
	private void m_ntbWord_TextChanged(object sender, System.EventArgs e)
	{
		NumericTextBox ntb = (NumericTextBox)sender; 
		int item = (int)ntb.Tag;
		if (IgnoreGUIUpdates) return;
		switch (ntb.Name)
		{

			case "SeqRailPrereq":
				PMBus_regs_GUI.pbrSeqRailPrereq[item] = (UInt16)ntb.IntValue;
				if (PMBus_regs_GUI.pbrSeqRailPrereq[item] != PMBus_regs.pbrSeqRailPrereq[item])
				{
					ntb.BackColor = ChangeColor;
					toolTip.SetToolTip(m_ntbSeqRailPrereq[item], MaskToString(PMBus_regs_GUI.pbrSeqRailPrereq[item]));
				}
				else
					ntb.BackColor = DefaultColor;
				break;
			case "FaultSlaveRails":
				PMBus_regs_GUI.pbrFaultSlaveRails[item] = (UInt16)ntb.IntValue;
				if (PMBus_regs_GUI.pbrFaultSlaveRails[item] != PMBus_regs.pbrFaultSlaveRails[item])
				{
					ntb.BackColor = ChangeColor;
					toolTip.SetToolTip(m_ntbFaultSlaveRails[item], MaskToString(PMBus_regs_GUI.pbrFaultSlaveRails[item]));
				}
				else
					ntb.BackColor = DefaultColor;
				break;
			case "CtrlSlaveRails":
				PMBus_regs_GUI.pbrCtrlSlaveRails[item] = (UInt16)ntb.IntValue;
				if (PMBus_regs_GUI.pbrCtrlSlaveRails[item] != PMBus_regs.pbrCtrlSlaveRails[item])
				{
					ntb.BackColor = ChangeColor;
					toolTip.SetToolTip(m_ntbCtrlSlaveRails[item], MaskToString(PMBus_regs_GUI.pbrCtrlSlaveRails[item]));
				}
				else
					ntb.BackColor = DefaultColor;
				break;
			case "StatusRailMask":
				PMBus_regs_GUI.pbrStatusRailMask[item] = (UInt16)ntb.IntValue;
				if (PMBus_regs_GUI.pbrStatusRailMask[item] != PMBus_regs.pbrStatusRailMask[item])
					ntb.BackColor = ChangeColor;
				else
					ntb.BackColor = DefaultColor;
				break;
			case "StatusRailPolarity":
				PMBus_regs_GUI.pbrStatusRailPolarity[item] = (UInt16)ntb.IntValue;
				if (PMBus_regs_GUI.pbrStatusRailPolarity[item] != PMBus_regs.pbrStatusRailPolarity[item])
					ntb.BackColor = ChangeColor;
				else
					ntb.BackColor = DefaultColor;
				break;
		}
	}
	/// <summary>
	/// IntValue is truncated to its low 8 bits before staging.
	/// </summary>
	private void m_ntbByte_TextChanged(object sender, System.EventArgs e)
	{
		NumericTextBox ntb = (NumericTextBox)sender;
		int item = (int)ntb.Tag;
		if (IgnoreGUIUpdates) return;
		switch (ntb.Name)
		{
			case "SeqCtrlPrereq":
				PMBus_regs_GUI.pbrSeqCtrlPrereq[item] = (byte)ntb.IntValue;
				if (PMBus_regs_GUI.pbrSeqCtrlPrereq[item] != PMBus_regs.pbrSeqCtrlPrereq[item])
				{
					ntb.BackColor = ChangeColor;
					toolTip.SetToolTip(m_ntbSeqCtrlPrereq[item], MaskToString(PMBus_regs_GUI.pbrSeqCtrlPrereq[item]));
				}
				else
					ntb.BackColor = DefaultColor;
				break;
			case "OperationDefault":
				PMBus_regs_GUI.pbrOperationDefault[item] = (byte)ntb.IntValue;
				if (PMBus_regs_GUI.pbrOperationDefault[item] != PMBus_regs.pbrOperationDefault[item])
					ntb.BackColor = ChangeColor;
				else
					ntb.BackColor = DefaultColor;
				break;
		}
	}

	/// <summary>
	/// Unlike the handlers above, this writes immediately to the device instead of staging, and any
	/// failure text goes to the output.
	/// </summary>
	private void m_btnSeqCtl_Click(object sender, System.EventArgs e)
	{
		string strError;
		if (!SUCCEEDED(PMBusWriteByte(PMBus_Const.PMBUS_CMD_SEQ_DBG_SEQ_CTL, (byte)m_ntbSeqCtlReg.IntValue, out strError)))
			TextOut(strError);
	}
	#endregion
	}
}
