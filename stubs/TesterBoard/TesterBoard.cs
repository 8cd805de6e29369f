// Stand-in for the in-circuit tester board (a device) on the other end of the serial line: it plays either the
// Arduino 2560 Mega in-circuit tester or the FPGA Cat Box over a simulated 64 KiB board memory, reading commands
// from stdin and writing each reply to stdout in one write. Run it on a pty with socat, e.g.
//   socat pty,raw,echo=0,link=/tmp/apd-tester EXEC:"mono TesterBoard.exe --board fpga"
// and name that pty in the COM port setting (ArduinoSettings.ComPortName). --image FILE puts the contents of the board's
// ROM (FILE) into its memory from address 0 at start; --status HEX sets the FPGA Cat Box's 16 status lines (the word
// AT+STATUS answers, e.g. 8080 for Q and SICRP high).
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace LorraTro.ArcadePcbDebugger.TesterBoard
{
  public class TesterBoard
  {
    private const string ArduinoPrompt = "\r\n>>";
    private const string FpgaPrompt = "\r\n>";

    private byte[] fMemory = new byte[0x10000];
    private int fStatus = 0;
    private bool fFpga = false;

    public TesterBoard(bool p_fpga)
    {
      fFpga = p_fpga;
    }

    public static int Main(string[] p_args)
    {
      string strBoard = "";
      string strImage = "";
      string strStatus = "0";
      string strResult = "";
      TesterBoard objBoard = null;

      for (int idx = 0; idx < p_args.Length - 1; idx++)
        if (p_args[idx] == "--board")
          strBoard = p_args[idx + 1].ToLower();
        else if (p_args[idx] == "--image")
          strImage = p_args[idx + 1];
        else if (p_args[idx] == "--status")
          strStatus = p_args[idx + 1];

      if ((strBoard != "arduino") && (strBoard != "fpga"))
      {
        Console.Error.WriteLine("Usage: TesterBoard.exe --board arduino|fpga [--image FILE] [--status HEX]");
        return 2;
      }

      objBoard = new TesterBoard(strBoard == "fpga");
      if (!TryParseHex(strStatus, out objBoard.fStatus) || (objBoard.fStatus > 0xFFFF))
      {
        Console.Error.WriteLine("--status takes a 16-bit hexadecimal value");
        return 2;
      }
      if (strImage != "")
      {
        strResult = objBoard.LoadProgram(strImage);
        if (strResult.StartsWith("error"))
        {
          Console.Error.WriteLine(strResult.Substring(0, strResult.Length - ArduinoPrompt.Length));
          return 1;
        }
      }
      objBoard.Run(Console.OpenStandardInput(), Console.OpenStandardOutput());
      return 0;
    }

    /// <summary>
    /// Reads commands line by line until the line closes and answers each one.
    /// </summary>
    public void Run(Stream p_input, Stream p_output)
    {
      StringBuilder sbLine = new StringBuilder();
      byte[] bytReply = null;
      int intChar = 0;

      while ((intChar = p_input.ReadByte()) != -1)
      {
        if (intChar == '\r')
          continue;
        if (intChar != '\n')
        {
          sbLine.Append((char)intChar);
          continue;
        }

        bytReply = Encoding.ASCII.GetBytes(fFpga ? AnswerFpga(sbLine.ToString()) : AnswerArduino(sbLine.ToString()));
        sbLine.Length = 0;
        p_output.Write(bytReply, 0, bytReply.Length);
        p_output.Flush();
      }
    }

    #region Arduino 2560 Mega

    /// <summary>
    /// Answers one command of the Arduino tester: status:message[^data] followed by the >> prompt.
    /// Addresses are hexadecimal, lengths and values decimal.
    /// </summary>
    public string AnswerArduino(string p_command)
    {
      string strCommand = p_command.Trim();
      string strName = strCommand;
      string[] args = new string[0];
      int intAddress = 0;
      int intLength = 0;
      int intValue = 0;

      if (strCommand == "")
        return ArduinoPrompt;

      if (strCommand.Contains(" "))
      {
        strName = strCommand.Substring(0, strCommand.IndexOf(" "));
        args = strCommand.Substring(strCommand.IndexOf(" ") + 1).Split(new char[] { ',' });
      }

      if (strName == "LoadProg")
        return LoadProgram(args.Length == 0 ? "" : strCommand.Substring(strCommand.IndexOf(" ") + 1).Trim());

      if ((strName != "R") && (strName != "Rm") && (strName != "W") && (strName != "Wm") && (strName != "Vm"))
        return "error:unknown command " + strCommand + ArduinoPrompt;

      if ((args.Length != (strName == "R" ? 1 : strName == "Rm" || strName == "W" ? 2 : 3))
          || !int.TryParse(args[0].Trim(), NumberStyles.HexNumber, null, out intAddress)
          || ((strName == "Rm" || strName == "Wm" || strName == "Vm") && !int.TryParse(args[1].Trim(), out intLength))
          || ((strName == "W") && !int.TryParse(args[1].Trim(), out intValue))
          || ((strName == "Wm" || strName == "Vm") && !int.TryParse(args[2].Trim(), out intValue)))
        return "error:bad arguments for " + strName + ArduinoPrompt;

      if ((strName == "R") || (strName == "W"))
        intLength = 1;
      if (!InRange(intAddress, intLength) || (intValue < 0) || (intValue > 0xFF))
        return "error:out of range" + ArduinoPrompt;

      switch (strName)
      {
        case "R":
          return "success:ok^x" + fMemory[intAddress].ToString("X2") + ArduinoPrompt;

        case "Rm":
          return "success:ok^" + ToHex(intAddress, intLength) + ArduinoPrompt;

        case "W":
        case "Wm":
          Fill(intAddress, intLength, intValue);
          return "success:ok" + ArduinoPrompt;

        default:
          for (int idx = intAddress; idx < intAddress + intLength; idx++)
            if (fMemory[idx] != intValue)
              return string.Format("error:verify failed^{0:X4}:{1:X2}!={2:X2}", idx, fMemory[idx], intValue) + ArduinoPrompt;

          return "success:ok" + ArduinoPrompt;
      }
    }

    /// <summary>
    /// LoadProg path [script]: loads the program file into board memory from address 0.
    /// </summary>
    private string LoadProgram(string p_arguments)
    {
      string strPath = p_arguments.Contains(" ") ? p_arguments.Substring(0, p_arguments.IndexOf(" ")) : p_arguments;
      byte[] bytProgram = null;

      try
      {
        bytProgram = File.ReadAllBytes(strPath);
      }
      catch (Exception ex)
      {
        return "error:cannot load " + strPath + ": " + ex.Message + ArduinoPrompt;
      }

      if (bytProgram.Length > fMemory.Length)
        return "error:program larger than board memory" + ArduinoPrompt;

      Array.Copy(bytProgram, fMemory, bytProgram.Length);
      return "success:loaded " + bytProgram.Length + " bytes" + ArduinoPrompt;
    }

    #endregion

    #region FPGA Cat Box

    /// <summary>
    /// Answers one command of the FPGA Cat Box: rdAAAA, rrLLLLAAAA, wdAAAAVV, wrLLLLAAAA&lt;hex&gt;, lf A,N, v A,N,V,
    /// AT+STATUS; anything else is an ERROR. Each reply ends with the > prompt.
    /// </summary>
    public string AnswerFpga(string p_command)
    {
      string strCommand = p_command.Trim();
      string strName = strCommand.Contains(" ") ? strCommand.Substring(0, strCommand.IndexOf(" ")).ToLower() : "";
      string[] args = strName == "" ? new string[0] : strCommand.Substring(strCommand.IndexOf(" ") + 1).Split(new char[] { ',' });
      int intAddress = 0;
      int intLength = 0;
      int intValue = 0;

      if (strCommand == "")
        return FpgaPrompt;

      if (strCommand.ToUpper() == "AT+STATUS")
        return "x" + fStatus.ToString("X4") + FpgaPrompt;

      if ((strName == "lf") || (strName == "v"))
      {
        if ((args.Length != (strName == "lf" ? 2 : 3))
            || !TryParseHex(args[0], out intAddress)
            || !TryParseValue(args[1], out intLength)
            || ((strName == "v") && !TryParseValue(args[2], out intValue))
            || !InRange(intAddress, intLength))
          return "ERROR" + FpgaPrompt;

        if (strName == "lf")
          return ToHex(intAddress, intLength) + FpgaPrompt;

        for (int idx = intAddress; idx < intAddress + intLength; idx++)
          if (fMemory[idx] != intValue)
            return "ERROR" + FpgaPrompt;

        return "OK" + FpgaPrompt;
      }

      if (strCommand.StartsWith("rd") && (strCommand.Length == 6) && TryParseHex(strCommand.Substring(2), out intAddress))
        return "x" + fMemory[intAddress].ToString("X2") + FpgaPrompt;

      if (strCommand.StartsWith("wd") && (strCommand.Length == 8) && TryParseHex(strCommand.Substring(2, 4), out intAddress)
          && TryParseHex(strCommand.Substring(6), out intValue))
      {
        fMemory[intAddress] = (byte)intValue;
        return "OK" + FpgaPrompt;
      }

      if ((strCommand.StartsWith("rr") || strCommand.StartsWith("wr")) && (strCommand.Length >= 10)
          && TryParseHex(strCommand.Substring(2, 4), out intLength) && TryParseHex(strCommand.Substring(6, 4), out intAddress)
          && InRange(intAddress, intLength))
      {
        if (strCommand.StartsWith("rr") && (strCommand.Length == 10))
          return ToHex(intAddress, intLength) + FpgaPrompt;

        if (strCommand.StartsWith("wr") && (strCommand.Length == 10 + 2 * intLength))
        {
          for (int idx = 0; idx < intLength; idx++)
            if (!TryParseHex(strCommand.Substring(10 + 2 * idx, 2), out intValue))
              return "ERROR" + FpgaPrompt;

          for (int idx = 0; idx < intLength; idx++)
            fMemory[intAddress + idx] = byte.Parse(strCommand.Substring(10 + 2 * idx, 2), NumberStyles.HexNumber);

          return "OK" + FpgaPrompt;
        }
      }

      return "ERROR" + FpgaPrompt;
    }

    #endregion

    #region Helpers

    private bool InRange(int p_address, int p_length)
    {
      return (p_address >= 0) && (p_length >= 0) && (p_address + p_length <= fMemory.Length);
    }

    private void Fill(int p_address, int p_length, int p_value)
    {
      for (int idx = p_address; idx < p_address + p_length; idx++)
        fMemory[idx] = (byte)p_value;
    }

    private string ToHex(int p_address, int p_length)
    {
      StringBuilder sbHex = new StringBuilder(p_length * 2);

      for (int idx = p_address; idx < p_address + p_length; idx++)
        sbHex.Append(fMemory[idx].ToString("X2"));

      return sbHex.ToString();
    }

    private static bool TryParseHex(string p_value, out int p_result)
    {
      string strValue = p_value.Trim();

      if (strValue.StartsWith("0x"))
        strValue = strValue.Substring(2);

      return int.TryParse(strValue, NumberStyles.AllowHexSpecifier, null, out p_result);
    }

    private static bool TryParseValue(string p_value, out int p_result)
    {
      if (p_value.Trim().StartsWith("0x"))
        return TryParseHex(p_value, out p_result);

      return int.TryParse(p_value.Trim(), out p_result);
    }

    #endregion
  }
}
