/*
 * Drives an FPGA-based tester over a serial port. Callers use generic text commands (mr, mw, lw,
 * lf, v), and TranslateCommand rewrites the first three into the device's compact forms: rd, rr,
 * wd and wr, followed by fixed-width hex fields. Each exchange sets Busy, sends the translated
 * line, and reads until the reply ends with "\r\n>". FpgaCatBoxResponse then parses the reply.
 * ParseValue and FormatHexValue turn the comma-separated arguments, written as "0x" hex or plain
 * decimal, into padded hex. The checksum methods read a block and hash it locally.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using Crc32;
using System.Security.Cryptography;

namespace LorraTro.ArcadePcbDebugger.DebuggerInterfaces
{
  public class FpgaCatBoxDebugger : BaseDebuggerInterface
  {
    private int baudRate = 115200;
    private string comPortName = "COM1";
    private SerialPort serialPort;

    public int BaudRate { get => baudRate; set => baudRate = value; }
    public string ComPortName { get => comPortName; set => comPortName = value; }
    public FpgaCatBoxDebugger() : base()
    {
      serialPort = null;
    }
    public override bool Connect()
    {
      try
      {
        // A port that is already open is reused, so changes to BaudRate or ComPortName take effect
        // only after Disconnect. Unlike the Arduino tester, no startup exchange is sent.
        if ((serialPort != null) && (serialPort.IsOpen))
          return true;

        serialPort = new SerialPort(comPortName, baudRate);
        serialPort.ReadTimeout = 15000;
        serialPort.Open();
        Thread.Sleep(100);
      }
      catch (Exception e)
      {
        this.LastError = e.Message;
        return false;
      }

      return true;
    }

    public override bool Disconnect()
    {
      if ((serialPort != null) && (serialPort.IsOpen))
      {
        serialPort.Close();
        serialPort.Dispose();
        serialPort = null;
      }

      return true;
    }

    public override bool IsConnected()
    {
      if ((serialPort == null) || (!serialPort.IsOpen))
        return false;

      return true;
    }

    /// <summary>
    /// Parses Value, then zero-pads it to TotalLen hex digits. For example, "0x1A0" with 4 gives
    /// "01A0", and "16" with 4 gives "0010".
    /// </summary>
    private string FormatHexValue(string Value, int TotalLen)
    {
      int i = 0;
      i = ParseValue(Value);
      return i.ToString(string.Format("X{0}", TotalLen));
    }

    /// <summary>
    /// Only a lowercase "0x" prefix is read as hex; anything else must be decimal or it becomes 0.
    /// A bare "01A0" therefore parses to 0, and "0x" followed by bad hex makes Convert throw.
    /// </summary>
    private int ParseValue(string Value)
    {
      string output = "";
      int returnVal = 0;
      int intVal = 0;
      if (Value.Trim().StartsWith("0x"))
      {
        output = Value.Trim().Substring(2).ToUpper();
        intVal = Convert.ToInt32(output.Trim(), 16);
        return intVal;
      }
      else if (int.TryParse(Value, out returnVal))
        return returnVal;
      else
        return 0;
    }

    /// <summary>
    /// Splits at the first space and treats the comma list as address, length and value. A command
    /// with no space is returned unchanged. A length above 0x10000 throws, and a length of zero or
    /// less leaves the command untranslated.
    /// </summary>
    private string TranslateCommand(string p_command)
    {
      string input = "";
      string paramIn = "";
      string command = "";
      string[] args = null;
      int numParams = 0;

      command = p_command;
      if (p_command.Contains(" "))
      {
        input = p_command.Substring(0, p_command.IndexOf(" "));
        paramIn = p_command.Substring(p_command.IndexOf(" ") + 1);
        args = paramIn.Split(new char[] { ',' });

        switch (input.ToLower())
        {
          case "mr":
            numParams = ParseValue(args[1]);
            if (numParams > 0x10000)
              throw new Exception("Invalid Read Length.  Length must be 65536 bytes or smaller.");
            // "mr 0x01A0,1" becomes "rd01A0". "mr 0x0100,16" becomes "rr00100100", with the length
            // placed before the address.
            if (numParams == 1)
              command = "rd" + FormatHexValue(args[0], 4);
            else if (numParams > 1)
              command = "rr" + FormatHexValue(args[1], 4) + FormatHexValue(args[0], 4);

            break;

          case "mw":
            numParams = ParseValue(args[1]);
            if (numParams > 0x10000)
              throw new Exception("Invalid Write Length.  Length must be 65536 bytes or smaller.");
            // With a length of 1 the value is parsed, so "mw 0x01A0,1,255" becomes "wd01A0FF".
            // Multi-byte writes append args[2] as given, so it must already be a run of hex
            // digits.
            if (numParams == 1)
              command = "wd" + FormatHexValue(args[0], 4) + FormatHexValue(args[2], 2);
            else if (numParams > 1)
              command = "wr" + FormatHexValue(args[1].Trim(), 4) + FormatHexValue(args[0].Trim(), 4) + args[2].Trim();

            break;

          case "lw":
            numParams = ParseValue(args[1]);
            if (numParams > 0x10000)
              throw new Exception("Invalid Write Length.  Length must be 65536 bytes or smaller.");
            if (numParams == 1)
              command = "wd" + FormatHexValue(args[0], 4) + FormatHexValue(args[2], 2);
            else if (numParams > 1)
            {
              command = "wr" + FormatHexValue(args[1], 4) + FormatHexValue(args[0], 4);
              // Repeats one value as a fill, so "lw 0x0100,3,255" becomes "wr00030100FFFFFF".
              for (int idx = 0; idx < numParams; idx++)
                command += FormatHexValue(args[2], 2);
            }

            break;

          // "lf", "v" and any other keyword reach the device exactly as written.
          case "lf":

            break;

          default:

            break;
        }
      }
      return command;
    }

    protected string SendCommandToDevice(string p_command)
    {
      string strReturnVal = "";
      string strCommand = "";
      Stopwatch stpWatch = new Stopwatch();

      if ((serialPort == null) || (!serialPort.IsOpen))
        return "No Connection to XRoar";

      try
      {
        // Busy is cleared in finally, so it resets even when translation or the read throws.
        Busy = true;
        strCommand = TranslateCommand(p_command);
        serialPort.WriteLine(strCommand);
        Thread.Sleep(10);

        stpWatch.Start();
        strReturnVal += serialPort.ReadExisting();
        // Unlike the Arduino tester, the reply is not trimmed, so it must end exactly with
        // "\r\n>". The loop gives up after 30 s.
        while ((serialPort.BytesToRead > 0) || (!strReturnVal.EndsWith("\r\n>")))
        {
          strReturnVal += serialPort.ReadExisting();
          if (stpWatch.ElapsedMilliseconds > 30000)
            throw new Exception("FPGA Cat Box command timeout");
        }

        stpWatch.Stop();

        if (serialPort.BytesToRead > 0)
          strReturnVal += serialPort.ReadExisting();
      }
      catch (Exception ex)
      {
        // The message shows the untranslated command, not the text that was actually written to
        // the port.
        return "Error sending command " + p_command + " to FPGA Cat Box: " + ex.Message;
      }
      finally
      {
        Busy = false;
      }
      return strReturnVal;
    }

    public override bool SupportsStatus()
    {
      return true;
    }

    public override string SendCommand(string p_source, string p_command, bool p_saveCommandToHistory)
    {
      string strResponse = "";

      strResponse = SendCommandToDevice(p_command);

      if (p_saveCommandToHistory)
        CommandHistory.Add(new DeviceCommandHistory() { HistorySource = p_source, CommandSent = p_command, ResponseReceived = strResponse });

      return strResponse;
    }

    public override byte ReadMemory(int p_address, bool p_saveCommandToHistory)
    {
      string strResult = "";
      FpgaCatBoxResponse objResponse = null;

      // Sends "mr 0x01A0,1" for address 0x1A0, which TranslateCommand turns into "rd01A0".
      strResult = SendCommand("FpgaCatBoxDebugger.ReadMemory()", string.Format("mr 0x{0:X4},1", p_address), p_saveCommandToHistory);

      objResponse = new FpgaCatBoxResponse(strResult);

      if (objResponse.ResultCode == FpgaCatBoxResponse.ResultCodes.Ok)
        return ConvertStringToByte(objResponse.ExtendedData);
      else
        return 0;
    }

    public override byte[] ReadMemory(int p_address, int p_length, bool p_saveCommandToHistory)
    {
      string strResult = "";
      FpgaCatBoxResponse objResponse = null;

      // Sent untranslated as, for example, "lf 01A0,16", with the address in hex and no "0x"
      // prefix.
      strResult = SendCommand("FpgaCatBoxDebugger.ReadMemory(int)", String.Format("lf {0:X4},{1}", p_address, p_length), p_saveCommandToHistory);

      objResponse = new FpgaCatBoxResponse(strResult);

      if (objResponse.ResultCode == FpgaCatBoxResponse.ResultCodes.Ok)
        return ConvertStringToByteArray(objResponse.ExtendedData.Trim(), false);
      else
      {
        // LastError holds the whole raw reply.
        LastError = strResult;
        return null;
      }
    }

    public override string WriteMemory(int p_address, int p_value, bool p_saveCommandToHistory)
    {
      string strResult = "";
      FpgaCatBoxResponse objResponse = null;

      // "mw 0x01A0,1,255" goes out as "wd01A0FF".
      strResult = SendCommand("FpgaCatBoxDebugger.WriteMemory(int,byte)", string.Format("mw 0x{0:X4},1,{1}", p_address, p_value), p_saveCommandToHistory);

      objResponse = new FpgaCatBoxResponse(strResult);

      if (objResponse.ResultCode == FpgaCatBoxResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }

    /// <summary>
    /// Forwards to the three-argument overload with a length of 1.
    /// </summary>
    public override string WriteMemory(int p_address, byte p_value)
    {
      return WriteMemory(p_address, 1, Convert.ToInt32(p_value));
    }

    public override string WriteMemory(int p_address, int p_length, int p_value, bool p_saveCommandToHistory)
    {
      string strResult = "";
      FpgaCatBoxResponse objResponse = null;

      // For a length of 1, translation produces the same wd form as a single write. Longer lengths
      // are expanded into a repeated-value wr command.
      strResult = SendCommand("FpgaCatBoxDebugger.WriteMemory(int,int,byte)", String.Format("lw 0x{0:X4},{1},{2}", p_address, p_length, p_value), p_saveCommandToHistory);

      objResponse = new FpgaCatBoxResponse(strResult);

      if (objResponse.ResultCode == FpgaCatBoxResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }

    public override string VerifyMemory(int p_address, int p_length, int p_value, bool p_saveCommandToHistory)
    {
      string strResult = "";
      FpgaCatBoxResponse objResponse = null;

      // There is no "v" case in TranslateCommand, so this text goes to the device unchanged.
      strResult = SendCommand("FpgaCatBoxDebugger.VerifyMemory(int,int,byte)", String.Format("v {0:X4},{1},{2}", p_address, p_length, p_value), p_saveCommandToHistory);

      objResponse = new FpgaCatBoxResponse(strResult);

      if (objResponse.ResultCode == FpgaCatBoxResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }

    public override string WriteMemory(int p_address, int p_length, byte[] p_values, bool p_saveCommandToHistory)
    {
      string strResult = "";
      FpgaCatBoxResponse objResponse = null;
      string strParams = "";

      // Each byte adds two hex digits, so {0x12, 0xAB} becomes "12AB". The length field comes from
      // p_length, not from the array size.
      foreach (byte bytParam in p_values)
        strParams += bytParam.ToString("X2");

      // A single byte gets a "0x" prefix so that ParseValue reads it as hex: "mw 0x01A0,1,0x12"
      // becomes "wd01A012". Longer data is appended raw: "mw 0x01A0,2,12AB" becomes
      // "wr000201A012AB".
      strResult = SendCommand("FpgaCatBoxDebugger.WriteMemory(int,byte)", String.Format(p_length == 1 ? "mw 0x{0:X4},{1},0x{2}" : "mw 0x{0:X4},{1},{2}", p_address, p_length, strParams), p_saveCommandToHistory);

      objResponse = new FpgaCatBoxResponse(strResult);

      if (objResponse.ResultCode == FpgaCatBoxResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }

    /// <summary>
    /// Skips the first character and parses the rest as hex. Text that fails to parse gives 0, and
    /// an empty string makes Substring throw.
    /// </summary>
    public override byte ConvertStringToByte(string p_string)
    {
      byte bytReturnValue;

      if (Byte.TryParse(p_string.Substring(1), NumberStyles.HexNumber, null, out bytReturnValue))
        return bytReturnValue;
      else
        return 0;
    }

    public override string CalculateSha1(int p_address, int p_length, bool p_saveCommandToHistory)
    {
      byte[] bytValues = null;

      // Reads the block with the untranslated "lf" command before hashing it.
      bytValues = ReadMemory(p_address, p_length, p_saveCommandToHistory);

      return CalculateSha1(bytValues);
    }

    public override string CalculateCrc(int p_address, int p_length, bool p_saveCommandToHistory)
    {
      Crc32Algorithm crcAlg = new Crc32Algorithm();
      string strReturnValue = "";
      byte[] bytValues = null;

      bytValues = ReadMemory(p_address, p_length, p_saveCommandToHistory);

      // A failed read returns an empty string instead of a checksum.
      if (bytValues == null)
        return strReturnValue;

      // The dashes from BitConverter are removed, leaving eight uppercase hex characters.
      strReturnValue = BitConverter.ToString(crcAlg.ComputeHash(bytValues)).Replace("-", "").ToUpper();

      return strReturnValue;
    }
  }
}
