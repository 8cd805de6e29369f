/*
 * Drives an Arduino-based in-circuit tester over a serial port. It sends short text commands and
 * collects each reply until the device prints its ">>" prompt. Every memory operation builds a
 * command with a four-digit hex address, sends it through SendCommand (which can record history),
 * and parses the reply with ArduinoResponse. The checksum methods read a block with the multi-byte
 * read and hash it locally. Connect must succeed first; until then every command returns a fixed
 * message string instead of throwing.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using Crc32;
using System.Security.Cryptography;

namespace LorraTro.ArcadePcbDebugger.DebuggerInterfaces
{
  public class Arduino2560MegaInCircuitTesterDebugger : BaseDebuggerInterface
  {
    private int baudRate = 115200;
    private string comPortName = "COM1";
    private SerialPort serialPort;

    public int BaudRate { get => baudRate; set => baudRate = value; }
    public string ComPortName { get => comPortName; set => comPortName = value; }
    public Arduino2560MegaInCircuitTesterDebugger() : base()
    {
      serialPort = null;
    }
    public override bool Connect()
    {
      try
      {
        // A port that is already open is reused, so changes to BaudRate or ComPortName take effect
        // only after Disconnect.
        if ((serialPort != null) && (serialPort.IsOpen))
          return true;

        serialPort = new SerialPort(comPortName, baudRate);
        serialPort.ReadTimeout = 15000;
        serialPort.Open();
        Thread.Sleep(100);

        // Sends an empty line to wait for the first prompt, then throws away any leftover startup
        // text so later replies start clean. This exchange is added to the command history.
        SendCommand("Arduino2560MegaInCircuitTesterDebugger.ReadMemory()", "", true);
        if (serialPort.BytesToRead > 0)
          serialPort.ReadExisting();
      }
      catch (Exception e)
      {
        // Only exceptions from creating or opening the port arrive here, because
        // SendCommandToDevice catches its own errors and returns them as text.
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
    /// Writes the command, pauses 10 ms, then keeps polling until no bytes are pending and the
    /// trimmed text ends with "&gt;&gt;". It gives up after 30 s. Failures come back as a message
    /// string rather than an exception, and callers parse that string like any reply.
    /// </summary>
    protected string SendCommandToDevice(string p_command)
    {
      string strReturnVal = "";
      Stopwatch stpWatch = new Stopwatch();

      if ((serialPort == null) || (!serialPort.IsOpen))
        return "No Connection to XRoar";

      try
      {
        serialPort.WriteLine(p_command);
        Thread.Sleep(10);
        stpWatch.Start();
        strReturnVal += serialPort.ReadExisting();

        // Both conditions must clear, so a prompt that arrives while more bytes are still queued
        // does not end the read early.
        while ((serialPort.BytesToRead > 0) || (!strReturnVal.Trim().EndsWith(">>")))
        {
          strReturnVal += serialPort.ReadExisting();
          if (stpWatch.ElapsedMilliseconds > 30000)
            throw new Exception("In-Circuit Tester command timeout");
        }

        stpWatch.Stop();

        if (serialPort.BytesToRead > 0)
          strReturnVal += serialPort.ReadExisting();
      }
      catch (Exception ex)
      {
        return "Error sending command " + p_command + " to Device: " + ex.Message;
      }

      return strReturnVal;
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
      ArduinoResponse objResponse = null;

      // For address 0x1A0 this sends "R 01A0".
      strResult = SendCommand("Arduino2560MegaInCircuitTesterDebugger.ReadMemory()", string.Format("R {0:X4}", p_address), p_saveCommandToHistory);

      objResponse = new ArduinoResponse(strResult);

      // A failed read returns 0 and leaves LastError unchanged, so it looks the same as reading a
      // zero byte.
      if (objResponse.ResultCode == ArduinoResponse.ResultCodes.Ok)
        return ConvertStringToByte(objResponse.ExtendedData);
      else
        return 0;
    }

    public override byte[] ReadMemory(int p_address, int p_length, bool p_saveCommandToHistory)
    {
      string strResult = "";
      ArduinoResponse objResponse = null;

      // The address is hex and the length is decimal, for example "Rm 01A0,16".
      strResult = SendCommand("Arduino2560MegaInCircuitTesterDebugger.ReadMemory(int)", string.Format("Rm {0:X4},{1}", p_address, p_length), p_saveCommandToHistory);

      objResponse = new ArduinoResponse(strResult);

      if (objResponse.ResultCode == ArduinoResponse.ResultCodes.Ok)
        return ConvertStringToByteArray(objResponse.ExtendedData.Trim(), false);
      else
      {
        // LastError holds the whole raw reply, including any error text from SendCommandToDevice.
        LastError = strResult;
        return null;
      }
    }

    public override string WriteMemory(int p_address, int p_value, bool p_saveCommandToHistory)
    {
      string strResult = "";
      ArduinoResponse objResponse = null;

      // The value is sent in decimal, so writing 255 to 0x1A0 sends "W 01A0,255". An empty return
      // means success; otherwise the raw reply is returned.
      strResult = SendCommand("Arduino2560MegaInCircuitTesterDebugger.WriteMemory(int,byte)", string.Format("W {0:X4},{1}", p_address, p_value), p_saveCommandToHistory);

      objResponse = new ArduinoResponse(strResult);

      if (objResponse.ResultCode == ArduinoResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }

    public override string WriteMemory(int p_address, int p_length, int p_value, bool p_saveCommandToHistory)
    {
      string strResult = "";
      ArduinoResponse objResponse = null;

      // Fills p_length bytes with one value, for example "Wm 01A0,16,0".
      strResult = SendCommand("Arduino2560MegaInCircuitTesterDebugger.WriteMemory(int,int,byte)", String.Format("Wm {0:X4},{1},{2}", p_address, p_length, p_value), p_saveCommandToHistory);

      objResponse = new ArduinoResponse(strResult);

      if (objResponse.ResultCode == ArduinoResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }

    public override string VerifyMemory(int p_address, int p_length, int p_value, bool p_saveCommandToHistory)
    {
      string strResult = "";
      ArduinoResponse objResponse = null;

      // The device does the comparison; an empty string means it reported Ok.
      strResult = SendCommand("Arduino2560MegaInCircuitTesterDebugger.VerifyMemory(int,int,byte)", String.Format("Vm {0:X4},{1},{2}", p_address, p_length, p_value), p_saveCommandToHistory);

      objResponse = new ArduinoResponse(strResult);

      if (objResponse.ResultCode == ArduinoResponse.ResultCodes.Ok)
        return "";
      else
        return strResult;
    }


    public override string WriteMemory(int p_address, int p_length, byte[] p_values, bool p_saveCommandToHistory)
    {

      return base.WriteMemory(p_address, p_length, p_values, p_saveCommandToHistory);
    }

    public override string CalculateSha1(int p_address, int p_length, bool p_saveCommandToHistory)
    {
      byte[] bytValues = null;

      bytValues = ReadMemory(p_address, p_length, p_saveCommandToHistory);

      return CalculateSha1(bytValues);
    }

    /// <summary>
    /// Reads the block with the Rm command. A failed read returns an empty string instead of a
    /// checksum.
    /// </summary>
    public override string CalculateCrc(int p_address, int p_length, bool p_saveCommandToHistory)
    {
      Crc32Algorithm crcAlg = new Crc32Algorithm();
      string strReturnValue = "";
      byte[] bytValues = null;

      bytValues = ReadMemory(p_address, p_length, p_saveCommandToHistory);

      if (bytValues == null)
        return strReturnValue;

      // BitConverter writes "AB-CD-.." so the dashes are removed, and the four-byte CRC becomes
      // eight hex characters.
      strReturnValue = BitConverter.ToString(crcAlg.ComputeHash(bytValues)).Replace("-", "").ToUpper();

      return strReturnValue;
    }
  }
}
