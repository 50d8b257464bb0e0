/*
 * Drives a PLC over a single serial port held in one WinSerial field; Master_K_Connect opens and
 * configures it and Master_K_DisConnect closes it. The S, H1 and H2 word methods first send a lone
 * ENQ and need an ACK. They then send an 'I' (read) or 'Y' (write) frame with a hex address and
 * length ended by EOT, need a second ACK and read the reply block. Their letter-plus-digits
 * addresses come from one of four converter tables. ReadBitsH, ReadWordH, WriteBitsH and
 * WriteWordH send one ENQ-led frame with a station number and check the first reply byte for ACK;
 * each method returns negative codes on failure.
 */
using System;
using System.IO.Ports; 
using nsWinSerial;

namespace nsMaster_K
{
	/// <summary>
	/// Master_K_Connect must succeed before any read or write, since those methods call mk directly
	/// without looking at Connected.
	/// </summary>
	public class Master_K
	{
        public const int MAXLEN = 63;    // 워드 입출력시 최대 사이즈
        public const int MAXBITLEN = 127;    // 비트 입출력시 최대 사이즈

        /// <summary>
        /// G is used in the bit-read frame of ReadBitsH and R in the word-read frame of ReadWordH.
        /// </summary>
        public const byte READCMD_G = (byte)'G';    // Read 명령 '0x47'
        public const byte READCMD_R = (byte)'R';    // Read 명령 '0x52'

        /// <summary>
        /// W is used by WriteWordH and H by WriteBitsH.
        /// </summary>
        public const byte WRITECMD_W = (byte)'W';   // Write 명령 '0x57'
        public const byte WRITECMD_H = (byte)'H';   // Write 명령 '0x48'

        /// <summary>
        /// Created with the instance and reused across connects, so a disconnect followed by a
        /// connect reopens the same object with the port name given then.
        /// </summary>
        private WinSerial mk = new WinSerial();

        // PLC-K 시리얼 포트 초기화
        public void Master_K_Connect(string szPort, string szBaudRate,
                                        string szParityBit, string szDataBit, string szStopBit)
        {
            // Returns at once when already connected, so port settings passed here are ignored
            // until Master_K_DisConnect has closed the port.
            if (mk.Connected == true) return;

            mk.Port = szPort;

            // Only -1 from Open is treated as failure; the user then sees a message box, nothing
            // is configured and the method still returns normally, so the caller cannot tell from
            // the call itself.
            if (mk.Open() == -1)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("Serial Port가 다른 프로그램에서 사용 중입니다.", "PLC연결");
            }
            else
            {
                // Event mask, 1024-byte buffers, a purge of pending data and the timeouts are set
                // on the just-opened port before the line settings.
                mk.SetCommMaskEvent();
                mk.SetCommBuffer(1024, 1024);
                mk.SetPurge();
                mk.SetTimeouts(-1, 0, 0, 100, 1000);

                // PortSettings
                uint dwBaudRate = uint.Parse(szBaudRate);
                // byte.Parse and the uint.Parse above throw on non-numeric text; the exception
                // leaves this method with the port already open but its line settings not applied.
                byte bytDataBit = byte.Parse(szDataBit);

                WinSerial.StopBits bytStopBit;
                // Only "1" and "2" are matched; any other text, "1.5" included, selects one and a
                // half stop bits.
                switch (szStopBit)
                {
                    case "1": bytStopBit = WinSerial.StopBits.One; break;
                    case "2": bytStopBit = WinSerial.StopBits.Two; break;
                    default: bytStopBit = WinSerial.StopBits.OnePointFive; break;
                }

                WinSerial.Parity dwParity;
                // Matching is exact and case-sensitive, so "odd" or "MARK" falls through to no
                // parity.
                switch (szParityBit)
                {
                    case "ODD": dwParity = WinSerial.Parity.Odd; break;
                    case "EVEN": dwParity = WinSerial.Parity.Even; break;
                    default: dwParity = WinSerial.Parity.None; break;
                }

                // Flow control is always off; the value passes through uint only to be cast back
                // below.
                uint dwFlowControl = (uint)WinSerial.FlowControl.None;

                mk.SetPortSettings(dwBaudRate, bytDataBit, bytStopBit, dwParity, (WinSerial.FlowControl)dwFlowControl);
            }
        }

        // PLC-K 시리얼 포트 해제
        public void Master_K_DisConnect()
        {
            // Does nothing when the port is not connected, so a second call has no effect.
            if (mk.Connected == true) mk.Close();
        }

        //==================================================
        // PLC 에서 G명령으로 워드데이터를 읽어들인다.
        // nCommMode = 1:73, 2:144 PMC
        //==================================================
        public int ReadWordS(ref string sReadData, string sAddress, int nLen, int nCommMode)
        {
            try
            {
                // nLen is a word count doubled into a byte count: nLen = 3 gives nByteLen 6, the
                // length field "06 " (X2 plus a trailing space that becomes part of the frame) and
                // nRcvByteLen 6 * 2 + 2 = 14.
                int nByteLen = nLen * 2;

                string sByteLen = string.Format("{0:X2} ", nByteLen);
                int nRcvByteLen = nByteLen * 2 + 2;

                string sAbsoluteAddress = "";

                // Mode 1 converts through ConvertionToAbsoluteAddressS, mode 2 through
                // ConvertionToAbsoluteAddressS1, and any other mode sends sAddress as given. The
                // converter's return code is ignored, so a sAddress that is not four characters
                // long leaves the address empty in the frame.
                if (nCommMode == 1)
                    ConvertionToAbsoluteAddressS(sAddress, ref sAbsoluteAddress);
                else if (nCommMode == 2)
                    ConvertionToAbsoluteAddressS1(sAddress, ref sAbsoluteAddress);
                else
                    sAbsoluteAddress = sAddress;

                int nRead = 0;
                int nWrite = 0;
                // Room for the longest read that ReadCommBlock can return.
                byte[] bytSerialReadBuf = new byte[WinSerial.MaxReceiveLength + 1];

                // Serial Write-PLC
                if (mk.Send(((char)WinSerial.ASCII.ENQ).ToString()) == 1)
                {
                    // Reached only when Send reported 1 for the lone ENQ; a reply that is not
                    // exactly one ACK byte skips to the final return -1 without sending the read
                    // frame.
                    nRead = mk.ReadChar(bytSerialReadBuf);

                    if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        // Example for sAddress "D012" in mode 1 with nLen 3: 'I' + "8718 " + "06 "
                        // + EOT.
                        string sCMD =
                            'I' +
                            sAbsoluteAddress +
                            sByteLen +
                            (char)WinSerial.ASCII.EOT;

                        // The Send result is stored but not tested; whether the frame got through
                        // is judged only by the second ACK read next.
                        nWrite = mk.Send(sCMD);

                        nRead = mk.ReadChar(bytSerialReadBuf);

                        if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                        {
                            // Reads up to nRcvByteLen bytes; a count below 1 gives -2, which
                            // separates a missing data block from a failed handshake (-1).
                            nRead = mk.ReadCommBlock(ref bytSerialReadBuf, nRcvByteLen);

                            if (nRead < 1) return -2;

                            // Takes the two hex characters of each byte from the start of the block,
                            // no more than were read. Returns the count actually read.
                            sReadData = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, Math.Min(nRead, nByteLen * 2));

                            // With nLen 3 and 14 bytes read, 14 is returned while sReadData holds
                            // only 12 characters, so callers must not take the return value as the
                            // string length.
                            return nRead;
                        }
                    }
                }

                return -1;
            }
            catch (Exception e)
            {
                // Any exception, a failed GetString included, is shown in a message box and
                // reported as -1, the same code as a failed handshake; sReadData keeps its earlier
                // value.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC 에서 W명령으로 워드데이터를 설정해준다.
        //==================================================
        public int WriteWordS(string sWriteData, string sAddress, int nCommMode)
        {
            try
            {
                // The length field counts characters of sWriteData, not words: "00FF1234" gives
                // "08 ". A null sWriteData throws here and ends in the catch with -1.
                string sByteLen = string.Format("{0:X2} ", sWriteData.Length);
                string sAbsoluteAddress = "";

                if (nCommMode == 1)
                    ConvertionToAbsoluteAddressS(sAddress, ref sAbsoluteAddress);
                else if (nCommMode == 2)
                    ConvertionToAbsoluteAddressS1(sAddress, ref sAbsoluteAddress);
                else
                    sAbsoluteAddress = sAddress;

                int nRead = 0;
                int nWrite = 0;
                // Only a single-byte ACK and at most 3 reply bytes are read into this buffer, so
                // 64 bytes is ample.
                byte[] bytSerialReadBuf = new byte[64];

                // Serial Write-PLC
                if (mk.Send(((char)WinSerial.ASCII.ENQ).ToString()) == 1)
                {
                    nRead = mk.ReadChar(bytSerialReadBuf);

                    if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        // Same handshake as ReadWordS but with a 'Y' frame carrying the data
                        // between the length field and EOT, e.g. 'Y' + "8014 " + "04 " + "00FF" +
                        // EOT for "M010" in mode 1.
                        string sCMD =
                                    'Y' +
                                    sAbsoluteAddress +
                                    sByteLen +
                                    sWriteData +
                                    (char)WinSerial.ASCII.EOT;

                        nWrite = mk.Send(sCMD);

                        nRead = mk.ReadChar(bytSerialReadBuf);

                        if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                        {
                            // After the second ACK up to 3 reply bytes are read; their content is
                            // not checked, so any non-empty reply is success and its byte count is
                            // returned.
                            nRead = mk.ReadCommBlock(ref bytSerialReadBuf, 3);

                            if (nRead < 1) return -2;

                            string sRxCode = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                            return nRead;
                        }
                    }
                }

                return -1;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Turns a letter plus three decimal digits into a hex address: the digits form an index
        /// that is doubled and added to a base picked by the letter. For "D012", 2 * 12 = 24 = 0x18
        /// and 0x8700 + 0x18 gives "8718 ". Only the length is checked, so non-digit characters are
        /// not rejected and just shift the value. Returns -1 for any length other than four and 0
        /// otherwise.
        /// </summary>
        public int ConvertionToAbsoluteAddressS(string sIdentifierAddress, ref string sAbsoluteAddress)
        {
            if (sIdentifierAddress.Length == 4)
            {
                int uHuns = (sIdentifierAddress[1] - '0') * 100;
                int uTens = (sIdentifierAddress[2] - '0') * 10;
                int uOnes = (sIdentifierAddress[3] - '0');

                int uData = 2 * (uHuns + uTens + uOnes);

                // The letter matches in either case. A letter outside M, P, K, L, F, S, T, C and D
                // leaves sAbsoluteAddress unchanged and still returns 0.
                switch (sIdentifierAddress[0])
                {
                    case 'M':
                    case 'm':
                        // X2 sets only a minimum width; these sums are above 0xFF, so four hex
                        // digits are written, e.g. "M000" gives "8000 ".
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8000 + uData); 
                        break;
                    case 'P':
                    case 'p':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8080 + uData);
                        break;
                    case 'K':
                    case 'k':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x80C0 + uData);
                        break;
                    case 'L':
                    case 'l':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8100 + uData);
                        break;
                    case 'F':
                    case 'f':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8140 + uData);
                        break;
                    case 'S':
                    case 's':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x81B0 + uData);
                        break;
                    case 'T':
                    case 't':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8300 + uData);
                        break;
                    case 'C':
                    case 'c':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8500 + uData);
                        break;
                    case 'D':
                    case 'd':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0x8700 + uData);
                        break;
                }

                return 0;
            }
            else
            {
                return -1;
            }

        }

        /// <summary>
        /// Same parsing and return codes as ConvertionToAbsoluteAddressS with a second set of
        /// bases; the S-family methods use it when nCommMode is 2. For "P003", 2 * 3 = 6 and 0xFBA0
        /// + 6 gives "FBA6 ".
        /// </summary>
        public int ConvertionToAbsoluteAddressS1(string sIdentifierAddress, ref string sAbsoluteAddress)
        {
            if (sIdentifierAddress.Length == 4)
            {
                int uHuns = (sIdentifierAddress[1] - '0') * 100;
                int uTens = (sIdentifierAddress[2] - '0') * 10;
                int uOnes = (sIdentifierAddress[3] - '0');

                int uData = 2 * (uHuns + uTens + uOnes);

                // As in the first table, an unlisted letter leaves the output unchanged with a 0
                // result.
                switch (sIdentifierAddress[0])
                {
                    case 'M':
                    case 'm':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFB00 + uData); 
                        break;
                    case 'P':
                    case 'p':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFBA0 + uData);
                        break;
                    case 'K':
                    case 'k':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFBA4 + uData);
                        break;
                    case 'L':
                    case 'l':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFBB4 + uData);
                        break;
                    case 'F':
                    case 'f':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFBC4 + uData);
                        break;
                    case 'S':
                    case 's':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFBEC + uData);
                        break;
                    case 'T':
                    case 't':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFC00 + uData);
                        break;
                    case 'C':
                    case 'c':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFC60 + uData);
                        break;
                    case 'D':
                    case 'd':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xFC80 + uData);
                        break;
                }

                return 0;
            }
            else
            {
                return -1;
            }

        }

        //==================================================
        // PLC에서 G명령으로 비트데이터를 읽어들인다.
        //==================================================
        public int ReadBitsH(ref string sReadBits, string sStationNo, string sAddress, int nBitLen)
        {
            // Unlike the ENQ/ACK methods, this sends one complete frame with no handshake and
            // reads the reply straight after it.
            try
            {
                // nBitLen = 8 gives nRcvByteLen 13: the five leading reply bytes skipped below
                // plus nBitLen more.
                string sByteLen = string.Format("{0:X2} ", nBitLen);
                int nRcvByteLen = nBitLen + 5;

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[WinSerial.MaxReceiveLength + 1];

                // ENQ + station + command + address + count + EOT. nRcvByteLen is appended as
                // decimal text.
                string sCMD =
                        (char)WinSerial.ASCII.ENQ +
                        sStationNo +
                        (char)READCMD_G +
                        sAddress +
                        nRcvByteLen +
                        (char)WinSerial.ASCII.EOT;

                // Any positive count from Send counts as sent; zero or less returns -1 without
                // reading.
                if (mk.Send(sCMD) > 0)
                {
                    // Reads up to nRcvByteLen bytes; a count below 1 gives -2.
                    nRead = mk.ReadCommBlock(ref bytSerialReadBuf, nRcvByteLen);
                    if (nRead < 1) return -2;

                    // Only the first byte decides the outcome: ACK returns the text from offset 5
                    // to the end and the byte count. A reply shorter than five bytes makes nRead -
                    // 5 negative, GetString throws and the catch returns -1.
                    if (bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        sReadBits = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 5, nRead - 5);

                        return nRead;
                    }
                    else
                    {
                        // Any other first byte returns -3 with the one character at offset 5; when
                        // fewer than six bytes arrived that character is a zero byte from the
                        // fresh buffer.
                        sReadBits = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 5, 1);

                        return -3;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC에서 R명령으로 워드데이터를 읽어들인다.
        //==================================================
        public int ReadWordH(ref string sReadData, string sStationNo, string sAddress, int nLen)
        {
            try
            {
                // nLen is a word count with four reply bytes per word after the five skipped ones,
                // so nLen = 2 expects 2 * 4 + 5 = 13 bytes.
                int nByteLen = nLen;

                string sByteLen = string.Format("{0:X2} ", nByteLen);
                int nRcvByteLen = (nByteLen * 4) + 5;

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[WinSerial.MaxReceiveLength + 1];

                // No length field is sent in this frame.
                string sCMD =
                        (char)WinSerial.ASCII.ENQ +
                        sStationNo +
                        (char)READCMD_R +
                        sAddress +
                        (char)WinSerial.ASCII.EOT;

                if (mk.Send(sCMD) > 0)
                {
                    // nLen only sets how many bytes ReadCommBlock is asked for here; a count below
                    // 1 gives -2.
                    nRead = mk.ReadCommBlock(ref bytSerialReadBuf, nRcvByteLen);

                    if (nRead < 1) return -2;

                    // Same outcome rules as ReadBitsH: ACK returns the count, any other first byte
                    // -3, and a reply under five bytes ends in the catch with -1.
                    if (bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        // Skips the 5-byte header and returns the received words.
                        sReadData = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 5, nRead - 5);

                        return nRead;
                    }
                    else
                    {
                        sReadData = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 5, 1);

                        return -3;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC에서 H명령으로 비트데이터를 설정해준다.
        //==================================================
        public int WriteBitsH(string sWriteData, string sStationNo, string sAddress)
        {
            try
            {
                // The length field is the character count of sWriteData in hex, e.g. "0101" gives
                // "04 "; the data follows it unchanged before EOT.
                string sByteLen = string.Format("{0:X2} ", sWriteData.Length);

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[64];
                string sReadString = "";

                string sCMD =
                        (char)WinSerial.ASCII.ENQ +
                        sStationNo +
                        (char)WRITECMD_H +
                        sAddress +
                        sByteLen +
                        sWriteData +
                        (char)WinSerial.ASCII.EOT;

                if (mk.Send(sCMD) > 0)
                {
                    // Up to 5 reply bytes are read but only the first is examined: ACK gives 0 and
                    // anything else -3, so success here is 0 rather than a byte count.
                    nRead = mk.ReadCommBlock(ref bytSerialReadBuf, 5);

                    if (nRead < 1)
                    {
                        return -2;
                    }

                    sReadString = "";

                    if (bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        sReadString = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                        return 0;
                    }
                    else
                    {
                        sReadString = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                        return -3;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC에서 W명령으로 워드데이터를 설정해준다.
        //==================================================
        public int WriteWordH(string sWriteData, string sStationNo, string sAddress)
        {
            try
            {
                // Here the length field is a word count, one per four characters: "00010002" gives
                // 8 / 4 = 2 and "02 ". Integer division leaves a tail shorter than four characters
                // out of the count, though the whole string is still sent.
                string sByteLen = string.Format("{0:X2} ", sWriteData.Length / 4);

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[64];

                string sCMD = "";

                sCMD = (char)WinSerial.ASCII.ENQ +
                        sStationNo +
                        (char)WRITECMD_W +
                        sAddress +
                        sByteLen +
                        sWriteData +
                        (char)WinSerial.ASCII.EOT;

                if (mk.Send(sCMD) > 0)
                {
                    // Reply handling matches WriteBitsH: at most 5 bytes, 0 on ACK, -3 otherwise
                    // and -2 when nothing arrives.
                    nRead = mk.ReadCommBlock(ref bytSerialReadBuf, 5);

                    if (nRead < 1) return -2;

                    string sRxCode = "";

                    if (bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        sRxCode = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                        return 0;
                    }
                    else
                    {
                        sRxCode = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                        return -3;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC 에서 R명령으로 워드데이터를 읽어들인다.
        //==================================================
        public int ReadWordH1(ref string sReadData, string sAddress, int nLen, int nCommMode)
        {
            try
            {
                // Unlike ReadWordS the length is not doubled: nLen = 4 sends "04 ", expects 4 * 2
                // + 2 = 10 bytes and keeps at most 8 characters.
                int nByteLen = nLen;

                string sByteLen = string.Format("{0:X2} ", nByteLen);
                int nRcvByteLen = nByteLen * 2 + 2;

                string sAbsoluteAddress = "";

                // Only mode 1 converts, through the range table of ConvertionToAbsoluteAddressH;
                // every other mode, 2 included, sends sAddress as given. A -1 or -2 from the
                // converter is ignored and leaves the address empty.
                if (nCommMode == 1)
                    ConvertionToAbsoluteAddressH(sAddress, ref sAbsoluteAddress);
                else
                    sAbsoluteAddress = sAddress;

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[WinSerial.MaxReceiveLength + 1];

                // Serial Write-PLC
                if (mk.Send(((char)WinSerial.ASCII.ENQ).ToString()) == 1)
                {
                    // Handshake and reply handling follow ReadWordS: one ACK after ENQ and another
                    // after the 'I' frame, -1 if either is missing and -2 if no data block
                    // follows.
                    nRead = mk.ReadChar(bytSerialReadBuf);

                    if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        string sCMD =
                            'I' +
                            sAbsoluteAddress +
                            sByteLen +
                            (char)WinSerial.ASCII.EOT;

                        nWrite = mk.Send(sCMD);

                        nRead = mk.ReadChar(bytSerialReadBuf);

                        if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                        {
                            nRead = mk.ReadCommBlock(ref bytSerialReadBuf, nRcvByteLen);

                            if (nRead < 1) return -2;

                            // Returns the two hex characters of each byte from the start of the block.
                            sReadData = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, Math.Min(nRead, nByteLen * 2));

                            // The full count read is returned, which can be up to two more than
                            // the length of sReadData.
                            return nRead;
                        }
                    }
                }

                return -1;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC 에서 W명령으로 워드데이터를 설정해준다.
        //==================================================
        public int WriteWordH1(string sWriteData, string sAddress, int nCommMode)
        {
            try
            {
                // Works like WriteWordS apart from the address table: the length field is the
                // character count of sWriteData, and mode 1 is the only converting mode.
                string sByteLen = string.Format("{0:X2} ", sWriteData.Length);
                string sAbsoluteAddress = "";

                if (nCommMode == 1)
                    ConvertionToAbsoluteAddressH(sAddress, ref sAbsoluteAddress);
                else
                    sAbsoluteAddress = sAddress;

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[64];

                // Serial Write-PLC
                if (mk.Send(((char)WinSerial.ASCII.ENQ).ToString()) == 1)
                {
                    nRead = mk.ReadChar(bytSerialReadBuf);

                    if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        string sCMD =
                                    'Y' +
                                    sAbsoluteAddress +
                                    sByteLen +
                                    sWriteData +
                                    (char)WinSerial.ASCII.EOT;

                        nWrite = mk.Send(sCMD);

                        nRead = mk.ReadChar(bytSerialReadBuf);

                        if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                        {
                            // Up to 3 bytes after the second ACK; their content is not examined
                            // and their count is returned.
                            nRead = mk.ReadCommBlock(ref bytSerialReadBuf, 3);

                            if (nRead < 1) return -2;

                            string sRxCode = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                            return nRead;
                        }
                    }
                }

                return -1;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Maps a four-character address by finding the named range it falls in; the doubled
        /// three-digit index is added to that range's base, using the whole index rather than its
        /// offset inside the range. For "M020", 2 * 20 = 40 = 0x28 and 0x9100 + 0x28 gives "9128 ".
        /// Returns -1 for any length other than four, -2 when no range matches and 0 on success.
        /// </summary>
        public int ConvertionToAbsoluteAddressH(string sIdentifierAddress, ref string sAbsoluteAddress)
        {
            if (sIdentifierAddress.Length == 4)
            {
                int uHuns = (sIdentifierAddress[1] - '0') * 100;
                int uTens = (sIdentifierAddress[2] - '0') * 10;
                int uOnes = (sIdentifierAddress[3] - '0');

                int uData = 2 * (uHuns + uTens + uOnes);
                // Upper-casing makes the letter case-insensitive for the range tests; Substring(0,
                // 4) is the whole string since the length is already four.
                string sAddress = sIdentifierAddress.Substring(0, 4).ToUpper();

                // Both bounds are inclusive ordinal comparisons, e.g. "M000" to "M015".
                if (sAddress.CompareTo("M000") >= 0 && sAddress.CompareTo("M015") <= 0)
                {
                    // M0000~M0015
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9000 + uData);
                }
                else if (sAddress.CompareTo("M016") >= 0 && sAddress.CompareTo("M031") <= 0)
                {
                    // M0016~M0031
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9100 + uData);
                }
                else if (sAddress.CompareTo("M032") >= 0 && sAddress.CompareTo("M047") <= 0)
                {
                    // M0032~M0047
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9200 + uData);
                }
                else if (sAddress.CompareTo("M048") >= 0 && sAddress.CompareTo("M063") <= 0)
                {
                    // M0048~M0063
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9300 + uData);
                }
                else if (sAddress.CompareTo("P000") >= 0 && sAddress.CompareTo("P005") <= 0)
                {
                    // P0000~P0005
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9900 + uData);
                }
                else if (sAddress.CompareTo("K000") >= 0 && sAddress.CompareTo("K015") <= 0)
                {
                    // K0000~K0015
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9400 + uData);
                }
                else if (sAddress.CompareTo("K016") >= 0 && sAddress.CompareTo("K031") <= 0)
                {
                    // K0016~K0031
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9500 + uData);
                }
                else if (sAddress.CompareTo("F000") >= 0 && sAddress.CompareTo("F015") <= 0)
                {
                    // F0000~F0015
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9800 + uData);
                }
                else if (sAddress.CompareTo("S000") >= 0 && sAddress.CompareTo("S031") <= 0)
                {
                    // S0000~S0031
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9D00 + uData);
                }
                else if (sAddress.CompareTo("T000") >= 0 && sAddress.CompareTo("T127") <= 0)
                {
                    // T0000~T0127
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9b00 + uData);
                }
                else if (sAddress.CompareTo("C000") >= 0 && sAddress.CompareTo("C127") <= 0)
                {
                    // C000~C0127
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9C00 + uData);
                }
                else if (sAddress.CompareTo("D000") >= 0 && sAddress.CompareTo("D255") <= 0)
                {
                    // D0000~D0255
                    sAbsoluteAddress = string.Format("{0:X2} ", 0x9a10 + uData);
                }
                else
                {
                    // Reached for letters with no range here, such as "L000", and for indexes past
                    // a range's end, such as "M064"; sAbsoluteAddress stays unchanged.
                    return -2;
                }

                return 0;
            }
            else
            {
                return -1;
            }
        }

        //==================================================
        // PLC 에서 R명령으로 워드데이터를 읽어들인다.
        //==================================================
        public int ReadWordH2(ref string sReadData, string sAddress, int nLen, int nCommMode)
        {
            try
            {
                // Lengths follow ReadWordS: nLen = 2 gives nByteLen 4, length field "04 ", an
                // expected 4 * 2 + 2 = 10 bytes and at most 8 characters kept.
                int nByteLen = nLen * 2;

                string sByteLen = string.Format("{0:X2} ", nByteLen);
                int nRcvByteLen = nByteLen * 2 + 2;

                string sAbsoluteAddress = "";

                // Mode 1 uses the table of ConvertionToAbsoluteAddressH2; any other mode sends
                // sAddress as given, and a failed conversion leaves the address empty.
                if (nCommMode == 1)
                    ConvertionToAbsoluteAddressH2(sAddress, ref sAbsoluteAddress);
                else
                    sAbsoluteAddress = sAddress;

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[WinSerial.MaxReceiveLength + 1];

                // Serial Write-PLC
                if (mk.Send(((char)WinSerial.ASCII.ENQ).ToString()) == 1)
                {
                    nRead = mk.ReadChar(bytSerialReadBuf);

                    if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        string sCMD =
                            'I' +
                            sAbsoluteAddress +
                            sByteLen +
                            (char)WinSerial.ASCII.EOT;

                        nWrite = mk.Send(sCMD);

                        nRead = mk.ReadChar(bytSerialReadBuf);

                        if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                        {
                            nRead = mk.ReadCommBlock(ref bytSerialReadBuf, nRcvByteLen);

                            if (nRead < 1) return -2;

                            // Keeps at most nByteLen * 2 characters from the start of the block,
                            // while the return value is the full count read.
                            sReadData = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, Math.Min(nRead, nByteLen * 2));

                            return nRead;
                        }
                    }
                }

                return -1;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        //==================================================
        // PLC에서 W명령으로 워드데이터를 설정해준다.
        //==================================================
        public int WriteWordH2(string sWriteData, string sAddress, int nCommMode)
        {
            try
            {
                // Character-count length field and handshake as in WriteWordS, with the H2 table
                // in mode 1; e.g. "D100" with data "0001" sends 'Y' + "B0C8 " + "04 " + "0001" +
                // EOT.
                string sByteLen = string.Format("{0:X2} ", sWriteData.Length);
                string sAbsoluteAddress = "";

                if (nCommMode == 1)
                    ConvertionToAbsoluteAddressH2(sAddress, ref sAbsoluteAddress);
                else
                    sAbsoluteAddress = sAddress;

                int nRead = 0;
                int nWrite = 0;
                byte[] bytSerialReadBuf = new byte[64];

                // Serial Write-PLC
                if (mk.Send(((char)WinSerial.ASCII.ENQ).ToString()) == 1)
                {
                    nRead = mk.ReadChar(bytSerialReadBuf);

                    if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                    {
                        string sCMD =
                                    'Y' +
                                    sAbsoluteAddress +
                                    sByteLen +
                                    sWriteData +
                                    (char)WinSerial.ASCII.EOT;

                        nWrite = mk.Send(sCMD);

                        nRead = mk.ReadChar(bytSerialReadBuf);

                        if (nRead == 1 && bytSerialReadBuf[0] == (byte)WinSerial.ASCII.ACK)
                        {
                            // Any non-empty reply of up to 3 bytes is success and its count is
                            // returned; -2 if none arrives.
                            nRead = mk.ReadCommBlock(ref bytSerialReadBuf, 3);

                            if (nRead < 1) return -2;

                            string sRxCode = System.Text.Encoding.Default.GetString(bytSerialReadBuf, 0, nRead);
                            return nRead;
                        }
                    }
                }

                return -1;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Same letter-and-digits scheme and return codes as ConvertionToAbsoluteAddressS with a
        /// third set of bases, where the D base lies below the M base. For "T005", 2 * 5 = 10 and
        /// 0xC800 + 0xA gives "C80A ".
        /// </summary>
        public int ConvertionToAbsoluteAddressH2(string sIdentifierAddress, ref string sAbsoluteAddress)
        {
            if (sIdentifierAddress.Length == 4)
            {
                int uHuns = (sIdentifierAddress[1] - '0') * 100;
                int uTens = (sIdentifierAddress[2] - '0') * 10;
                int uOnes = (sIdentifierAddress[3] - '0');

                int uData = 2 * (uHuns + uTens + uOnes);

                // Either letter case is accepted; an unlisted letter leaves the output unchanged
                // and 0 is still returned.
                switch (sIdentifierAddress[0])
                {
                    case 'M':
                    case 'm':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC000 + uData); 
                        break;
                    case 'P':
                    case 'p':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC080 + uData);
                        break;
                    case 'K':
                    case 'k':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC0C0 + uData);
                        break;
                    case 'L':
                    case 'l':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC100 + uData);
                        break;
                    case 'F':
                    case 'f':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC140 + uData);
                        break;
                    case 'S':
                    case 's':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC200 + uData);
                        break;
                    case 'T':
                    case 't':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xC800 + uData);
                        break;
                    case 'C':
                    case 'c':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xCA00 + uData);
                        break;
                    case 'D':
                    case 'd':
                        sAbsoluteAddress = string.Format("{0:X2} ", 0xB000 + uData);
                        break;
                }

                return 0;
            }
            else
            {
                return -1;
            }

        }
    }
}
