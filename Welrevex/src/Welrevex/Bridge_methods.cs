/*
 * Implements the request and reply exchange with the board and every command built on it. Open
 * picks a CDC or HID adapter, switches the device to binary mode and checks its version; after
 * that each public command builds a message of a length byte, a command byte and arguments, and
 * passes it to SendAndReceiveMessage. That method records the command id, marks the state Waiting,
 * writes the bytes and spins until PortDataReceived, running on the adapter's callback, assembles
 * a complete reply and sets the received flag. The public methods then strip the three header
 * bytes and decode the payload. SPI frame widths are remembered per interface so writes and reads
 * can be packed and unpacked.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Threading;
 
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Welrevex
{
    public partial class Bridge
    {
        /// <summary>
        /// Walks two levels under HKLM\SYSTEM\CurrentControlSet\Enum, keeps subkeys whose name
        /// matches the case-insensitive pattern, and collects the PortName value from each device
        /// instance's "Device Parameters" key. The '.' between the IDs is a regex wildcard, so any
        /// single character there matches. Every matching instance adds an entry, so the list can
        /// repeat names or be empty.
        /// </summary>
        private List<String> GetPortByVPid(String vendorId, String productId)
        {
            string pattern = "^VID_" + vendorId + ".PID_" + productId;
            Regex re = new Regex(pattern, RegexOptions.IgnoreCase);
            List<String> ports = new List<String>();
            RegistryKey key = Registry.LocalMachine;
            RegistryKey enumKey = key.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum");
            foreach (var subKey1 in enumKey.GetSubKeyNames())
            {
                RegistryKey key1 = enumKey.OpenSubKey(subKey1);
                foreach (var subKey2 in key1.GetSubKeyNames())
                {
                    if (re.Match(subKey2).Success){
                        RegistryKey key2 = key1.OpenSubKey(subKey2);
                        foreach (var portNameKey in key2.GetSubKeyNames())
                        {
                            RegistryKey subKey3 = key2.OpenSubKey(portNameKey);
                            RegistryKey subKey4 = subKey3.OpenSubKey("Device Parameters");
                            ports.Add((string)subKey4.GetValue("PortName"));
                            subKey4.Close();
                            subKey3.Close();
                        }
                        key2.Close();
                    }
                }
                key1.Close();
            }
            enumKey.Close();
            return ports;
        }
 
        /// <summary>
        /// Runs on the timer's thread when no byte arrived for the timer interval after an
        /// incomplete chunk; dropping the index makes the next chunk start a fresh package.
        /// </summary>
        private void ByteTimeoutEvent(System.Object source, System.Timers.ElapsedEventArgs e)
        {
            this._receiveBufferIndex = 0;
        }

        /// <summary>
        /// Adapter callback that assembles packages. A package is complete when the byte count
        /// equals the length byte plus one, since the length byte counts the bytes after it.
        /// Example: reply 05 00 21 AA BB CC can arrive as three bytes, which starts the timer, then
        /// three more, which brings the index to 6 = 5 + 1 and completes it.
        /// </summary>
        private void PortDataReceived(byte[] data)
        {
            int len;
            int id;
            // A chunk that would run past the 256-byte buffer discards everything gathered so far
            // rather than writing out of range; a null chunk does the same.
            if (data == null || data.Length > _receiveBuffer.Length - this._receiveBufferIndex)
            {
                /* Incoming data does not fit in the receive buffer, discard the partial package */
                this._receiveBufferIndex = 0;
                this._timeoutTimer.Stop();
                return;
            }
            switch (this._comStatus)
            {
                case CommunicationStatus.Waiting:
                    Array.Copy(data, 0, _receiveBuffer, this._receiveBufferIndex, data.Length);
                    len = _receiveBuffer[0];
                    // Byte 2 of a reply echoes the command id of the request, which is what pairs
                    // a reply with its request.
                    id = _receiveBuffer[2];
                    this._receiveBufferIndex += data.Length;
                    if (this._receiveBufferIndex == len + 1)
                    {
                        /* Check sent and received command id */
                        if ((len >= this._minPackageLength) && (this._lastSentMessageId == id))
                        {
                            // The whole 256-byte buffer is copied, so _lastMessage can hold
                            // leftover bytes past the current package; readers use only length + 1
                            // bytes.
                            _receiveBuffer.CopyTo(this._lastMessage, 0);
                            this._messageReceivedFlag = true;
                        }
                        this._receiveBufferIndex = 0;
                        this._timeoutTimer.Stop();
                    }
                    else
                    {
                        this._timeoutTimer.Start();
                    }
                    break;

                // While Open waits for the binary-mode confirmation there is no command id to
                // match, so any complete package is accepted.
                case CommunicationStatus.Initialising:
                    Array.Copy(data, 0, _receiveBuffer, this._receiveBufferIndex, data.Length);
                    len = _receiveBuffer[0];
                    this._receiveBufferIndex += data.Length;
                    // Recognises the switch text at the start of the buffer by its 34-byte size,
                    // its first byte being 33 and a newline at position 33, then shifts any bytes
                    // after it down. Example: the 34 text bytes and a 3-byte package 02 00 03
                    // arrive together, the index goes 37 to 3, len becomes 2, and 3 = 2 + 1
                    // completes the package.
                    if(this._receiveBufferIndex >= SWITCH2BINARY_MESSAGE.Length && 
                        len + 1 == SWITCH2BINARY_MESSAGE.Length && 
                        _receiveBuffer[SWITCH2BINARY_MESSAGE.Length - 1] == 0x0A)
                    {
                        this._receiveBufferIndex -= SWITCH2BINARY_MESSAGE.Length;
                        Array.Copy(_receiveBuffer, SWITCH2BINARY_MESSAGE.Length, _receiveBuffer, 0, this._receiveBufferIndex);
                        len = _receiveBuffer[0];
                    }
                    
                    if (this._receiveBufferIndex == len + 1)
                    {
                        _receiveBuffer.CopyTo(this._lastMessage, 0);
                        this._messageReceivedFlag = true;
                        this._receiveBufferIndex = 0;
                        this._timeoutTimer.Stop();
                    }
                    else
                    {
                        this._timeoutTimer.Start();
                    }

                    break;
            }
        }

        /* Sends the desired message to the MAX32630 and listens for a response */
        // Synchronized: callers on other threads wait here, so each exchange has the reply buffer
        // and flags to itself.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private GenericResponse SendAndReceiveMessage(byte[] sentMessage, int sentMessageLength)
        {
            // Stored before anything else so a reply arriving at any moment is compared with this
            // request's id.
            this._lastSentMessageId = sentMessage[1];
            
            try
            {
                // After Close, or after an exception in an earlier exchange, every command returns
                // ComPortUnavailable until Open succeeds again.
                if(this._comStatus == CommunicationStatus.Closed)
                {
                    return new GenericResponse(ResponseStatus.ComPortUnavailable, null);
                }
                /* A thread in the Bridge dll calls methods in an non blocking fashion.
                * The communication status checker is used to make sure the serial port
                * is not being closed before this method ends */
                while (this._comStatus != CommunicationStatus.Idle) ;
                // Clearing the flag and index discards a package or fragment left from a previous
                // exchange so it cannot be taken as this reply.
                this._messageReceivedFlag = false;
                this._receiveBufferIndex = 0;
                this._comStatus = CommunicationStatus.Busy;

                /* Write message to the communication port */
                this._comStatus = CommunicationStatus.Waiting;
                this._adapter.Write(sentMessage, 0, sentMessageLength);

                /* Create a timer to timeout the algorithm if it takes longer than the specified time */

                System.Diagnostics.Stopwatch timeoutTimer = new System.Diagnostics.Stopwatch();
                timeoutTimer.Start();

                // Busy-waits on the flag set by PortDataReceived on the adapter's thread; after 10
                // 000 ms the state returns to Idle so later calls are not blocked by the Idle spin
                // above.
                while (!(this._messageReceivedFlag))
                {
                    if (timeoutTimer.ElapsedMilliseconds > 10000)
                    {
                        this._comStatus = CommunicationStatus.Idle;
                        return new GenericResponse(ResponseStatus.Timeout, null);
                    }
                }

                this._comStatus = CommunicationStatus.Idle;
                this._messageReceivedFlag = false;
            } 
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                // Any exception during the exchange leaves the bridge in Closed, which makes later
                // requests fail fast at the check above.
                this._comStatus = CommunicationStatus.Closed;
                return new GenericResponse(ResponseStatus.ComPortUnavailable, null);
            }

            if (this._lastMessage == null)
            {
                return new GenericResponse(ResponseStatus.NullResponse, null);
            }
            else
            {
                // Trims the copy to length + 1 bytes, so Data[0] is the length and payload starts
                // at index 3.
                int size = _lastMessage[0] + 1;
                byte[] auxData = new byte[size];
                Array.ConstrainedCopy(_lastMessage, 0, auxData, 0, size);

                // Byte 1 becomes the status only when byte 2 is a known command id; a device
                // status of 0 maps to SuccessfulResponse.
                if (Enum.IsDefined(typeof(ProtocolCommands), (int)_lastMessage[2]))
                {
                    return new GenericResponse((ResponseStatus)_lastMessage[1], auxData);
                }
                else
                {
                    return new GenericResponse(ResponseStatus.FunctionIdUnidentified, auxData);
                }
            }
        }

        /* Return a build version like 'MAJOR.MINOR.PATCH' */
        public String GetBuildVersion()
        {
            return BuildVersion;
        }


        /// Returns the port connection status
        /// The current port connection status
        public CommunicationStatus GetCommunicationStatus()
        {
            return this._comStatus;
        }

        /* Return the available ports */
        public String[] GetAvailableDevices()
        {
            // CDC names come first, then HID names; Open later chooses the adapter type by whether
            // the name begins with "COM".
            List<String> devices = new List<String>();
            
            string[] cdc = new CDCAdapter().GetAvailableDevices();
            foreach (string devname in cdc)
                devices.Add(devname);
            
            string[] hid = new HIDAdapter().GetAvailableDevices();
            foreach (string devname in hid)
                devices.Add(devname);
            
            return devices.ToArray();
        }

        /* Open the port with the given name */
        public ResponseStatus Open(String portName)
        {
            // A port left open by an earlier Open is closed and its handler detached before the
            // adapter is replaced.
            if (this._adapter != null)
            {
                // Detaching first keeps the callback from being subscribed twice, which would feed
                // every chunk to PortDataReceived twice.
                this._adapter.DataReceived -= this.PortDataReceived;
                this.Close();
            }
            // Names beginning with "COM" go to the CDC adapter; every other name is treated as a
            // HID device.
            if (portName.StartsWith("COM"))
            {
                this._adapter = new CDCAdapter();
            }
            else
            {
                this._adapter = new HIDAdapter();
            }
            ResponseStatus status;
            if (this._adapter == null || !this._adapter.IsOpen)
            {
                // The handler is attached before the port opens so no early byte from the device
                // is missed.
                this._adapter.DataReceived += this.PortDataReceived;
                /* Attempt to open the port */
                try
                {
                    this._adapter.Open(portName);
                }
                catch
                {
                    // Any failure to open, whatever its exception, is reported as
                    // ComPortUnavailable; _comStatus stays as it was.
                    return ResponseStatus.ComPortUnavailable;
                }

                /* set the communication status as idle */
                this._comStatus = CommunicationStatus.Idle;

                /* send message to switch to binary mode and set status to initialising */
                byte[] txOpen = System.Text.Encoding.ASCII.GetBytes(SWITCH2BINARY_MESSAGE);
                // Initialising makes PortDataReceived accept the reply without an id check and
                // strip the switch text if it comes back in the data.
                this._comStatus = CommunicationStatus.Initialising;
                this._adapter.Write(txOpen, 0, txOpen.Length);

                // 8000 ms between bytes of one package before a partial package is discarded;
                // AutoReset off makes each Start a single shot.
                this._timeoutTimer.Interval = 8000;
                // Removed before it is added, so an Open after Close keeps exactly one handler.
                this._timeoutTimer.Elapsed -= new System.Timers.ElapsedEventHandler(ByteTimeoutEvent);
                this._timeoutTimer.Elapsed += new System.Timers.ElapsedEventHandler(ByteTimeoutEvent);
                this._timeoutTimer.AutoReset = false;
                this._timeoutTimer.Stop();

                /* listen for a response back */
                System.Diagnostics.Stopwatch timeoutTimer = new System.Diagnostics.Stopwatch();
                timeoutTimer.Start();
                // Same 10 000 ms spin as SendAndReceiveMessage, waiting for the Initialising
                // branch to deliver a package.
                while (!(this._messageReceivedFlag))
                {
                    if (timeoutTimer.ElapsedMilliseconds > 10000)
                    {
                        this._comStatus = CommunicationStatus.Idle;
                        return ResponseStatus.Timeout;
                    }
                }
                // Idle must be restored here because GetPlatformInfo below goes through
                // SendAndReceiveMessage, which spins until the state is Idle.
                this._comStatus = CommunicationStatus.Idle;
                this._messageReceivedFlag = false;
                status = ResponseStatus.SuccessfulResponse;
            }
            else
            {
                status = ResponseStatus.NullResponse;
            }

            /* Check the Firmware and DLL version */
            Bridge.PlatformInfoResponse platformInfo = GetPlatformInfo();

            // Versions are compared only when the platform query succeeded. A successful reply
            // that fails to parse yields version 0.0.0, and major 0 below 1 throws the
            // firmware-update exception.
            if (platformInfo.Status == ResponseStatus.SuccessfulResponse)
            {
                if (platformInfo.Info.VersionNumberMajor > VersionNumberMajor)
                {
                    throw new VersionMismatchException("Major version mismatch, update the dll!");
                }
                else if (platformInfo.Info.VersionNumberMajor < VersionNumberMajor)
                {
                    throw new VersionMismatchException("Major version mismatch, update the device firmware!");
                }
                    
                if (platformInfo.Info.VersionNumberMinor > VersionNumberMinor)
                {
                    throw new VersionMismatchException("Minor version mismatch, update the dll!");
                }
                else if (platformInfo.Info.VersionNumberMinor < VersionNumberMinor)
                {
                    throw new VersionMismatchException("Minor version mismatch, update the device firmware!");
                }
            }
            
            return status;
        }

        /* Open the port with the given name */
        [Obsolete("This method is deprecated, use Open() instead.")]
        public ResponseStatus SerialSettings(String portName)
        {
            // Kept under the old name; behaves exactly as Open.
            return Open(portName);
        }

        /* Define an I2C or SPI interface to use */
        public ResponseStatus AddInterface(InterfaceType interfaceType, byte interfaceNo)
        {
            // Message: length 3, command, type, interface number. The length counts the three
            // bytes after it.
            byte completeInterface = (byte)interfaceType;
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.AddInterface, completeInterface, interfaceNo };

            GenericResponse response = SendAndReceiveMessage(msg, msg.Length);
            if(response.Status == ResponseStatus.SuccessfulResponse)
            {
                // Only a successful add registers the interface, with 8 bits per frame; an
                // existing entry keeps whatever SpiFormat set.
                if (interfaceType == InterfaceType.Spi & !this._spiDictionary.ContainsKey(interfaceNo))
                {
                    this._spiDictionary.Add(interfaceNo, _defaultSpiBits);
                }
            }

            return response.Status;
        }

        /* Define an interface to use with customizable pin locations */
        public ResponseStatus AddInterface(InterfaceType interfaceType, byte interfaceNo,params Pin[] pinMap)
        {
            byte completeInterface = (byte)interfaceType;
            // Length counts command, type and number plus one byte per pin. Example: 4 pins give
            // length 7 and an 8-byte message.
            byte pkgLength = (byte)(pinMap.Length + 3);
            byte[] msg = new byte[pinMap.Length + 4];

            msg[0] = pkgLength;
            msg[1] = (byte)ProtocolCommands.AddInterface;
            msg[2] = completeInterface;
            msg[3] = interfaceNo;

            for (int i = 0; i < pinMap.Length; i++)
            {
                msg[i + 4] = (byte)pinMap[i];
            }

            GenericResponse response = SendAndReceiveMessage(msg, msg.Length);
            if (response.Status == ResponseStatus.SuccessfulResponse)
            {
                // This overload also records ThreeWireSpi interfaces, so Spi3WireWriteRead can
                // find their frame width.
                if ((interfaceType == InterfaceType.Spi || interfaceType == InterfaceType.ThreeWireSpi) & !this._spiDictionary.ContainsKey(interfaceNo))
                {
                    this._spiDictionary.Add(interfaceNo, _defaultSpiBits);
                }
            }

            return response.Status;
        }

        /* Gets the platform information from the MAX32630 */
        public PlatformInfoResponse GetPlatformInfo()
        {
            /* Request host info */
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.GetPlatformInfo };
            PlatformInfo platformInfo;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            if (rsp.Status == ResponseStatus.SuccessfulResponse)
            {
                // Payload must be non-empty; its size is the length byte minus the two header
                // bytes, copied from index 3.
                if(rsp.Data[0] > this._minPackageLength)
                {
                    byte[] receivedData = rsp.Data;
                    byte[] auxData = new byte[(rsp.Data[0] - _minPackageLength)];
                    Array.ConstrainedCopy(receivedData, 3, auxData, 0, (rsp.Data[0] - _minPackageLength));
                    try
                    {
                        // Expects text of the form name, newline, then MAJOR.MINOR.BUILD. Example:
                        // "Board\n1.1.7" gives name Board and version 1, 1, 7. A missing line or a
                        // non-numeric part throws, and the catch below fills in the success status
                        // value 0 instead.
                        String rspStr = System.Text.Encoding.UTF8.GetString(auxData, 0, auxData.Length);
                        var rspSplit = rspStr.Split('\n');
                        var rspSplit2 = rspSplit[1].Split('.');
                        platformInfo = new PlatformInfo(rspSplit[0], Int32.Parse(rspSplit2[0]), Int32.Parse(rspSplit2[1]), Int32.Parse(rspSplit2[2]));
                    }
                    catch
                    {
                        platformInfo = new PlatformInfo("", (int)rsp.Status, (int)rsp.Status, (int)rsp.Status);
                    }
                }
                else
                {
                    platformInfo = new PlatformInfo("", (int)rsp.Status, (int)rsp.Status, (int)rsp.Status);
                }
            }
            else
            {
                // Failed exchanges carry the status name in Name and the negative status code in
                // all three version fields; statuses not listed leave Name empty.
                string pltName = "";
                if (rsp.Status == ResponseStatus.FunctionIdUnidentified)
                {
                    pltName = "FunctionIDUnidentified";
                }
                else if (rsp.Status == ResponseStatus.NullResponse)
                {
                    pltName = "NullResponse";
                }
                else if (rsp.Status == ResponseStatus.Timeout)
                {
                    pltName = "Timeout";
                }
                else if (rsp.Status == ResponseStatus.FunctionIdUnmatched)
                {
                    pltName = "FunctionIDUnmatched";
                }
                platformInfo = new PlatformInfo(pltName, (int)rsp.Status, (int)rsp.Status, (int)rsp.Status);
            }

            return new PlatformInfoResponse(rsp.Status, platformInfo);
        }

        
        /* Gets the unique ID from the microcontroller's flash */
        public UniqueIDResponse GetUniqueID()
        {
            /* Data array */
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.GetUniqueID };

            /* Get just the name */
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            // Copies 16 payload bytes starting at index 3, so a successful reply must be at least
            // 19 bytes long.
            byte[] id = new byte[16];

            if (rsp.Status == ResponseStatus.SuccessfulResponse)
            {
                Array.Copy(rsp.Data, 3, id, 0, 16);
            }
            else
            {
                id = null;
            }
            
            return new UniqueIDResponse(rsp.Status, id);
        }
        
        /* Switch to ASCII mode communication over UART */
        public ResponseStatus SwitchToAsciiMode()
        {
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.SwitchToAsciiMode };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            return rsp.Status;
        }

        /* Remove an Interface with Default Pin Mapping */
        public ResponseStatus RemoveInterface(InterfaceType interfaceType, byte interfaceNo)
        {
            byte completeInterface = (byte)interfaceType;
            // Same layout as the first AddInterface overload.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.RemoveInterface, completeInterface, interfaceNo };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            if (rsp.Status == ResponseStatus.SuccessfulResponse)
            {
                // Only Spi entries are removed from the frame-width map; other types leave it
                // unchanged.
                if (interfaceType == InterfaceType.Spi)
                {
                    this._spiDictionary.Remove(interfaceNo);
                }
            }

            return rsp.Status;
        }
        
        /* Remove all Affected GPIOs */
        public ResponseStatus RemoveAllInterfaces()
        {
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.RemoveAllInterfaces };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            if(rsp.Status == ResponseStatus.SuccessfulResponse)
            {
                // Clears the frame-width map only once the device confirms removal, keeping it in
                // step with the device.
                this._spiDictionary.Clear();
            }

            return rsp.Status;
        }
        
        /* Request the device lists all active interfaces */
        public ListInterfaceResponse ListInterfaces()
        {
            /* Set up the message buffer to list all interfaces */
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.ListInterfaces };

            /* Send the message and receive the list */
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            Interface[] interfaces = null;
            if (rsp.Data != null)
            {
                // Data is checked first because failed exchanges return null Data, and indexing it
                // would throw.
                int dataLength = rsp.Data[0];

                /* Error checking to make sure we didn't return early.  Returning early
                 * means we didn't complete the query successfully */
                if ((rsp.Status == ResponseStatus.SuccessfulResponse)
                    && (dataLength >= _minPackageLength))
                {
                    /* Calculate how many interfaces */
                    int numInterfaces = (rsp.Data[0] - _minPackageLength) / 11;

                    /* Initalize the return variable to the correct sized array */
                    interfaces = new Interface[numInterfaces];

                    /* Starting position of the interface definitions */
                    int dataIdx = _minPackageLength + 1;

                    /* Iterate over every interface in rsp.data */
                    for (int i = 0; i < interfaces.Length; i++)
                    {
                        /* the second part of the payload is the interface type */
                        InterfaceType type = (InterfaceType)rsp.Data[dataIdx + 1];

                        /* the third part of the payload is the interface number */
                        int number = rsp.Data[dataIdx + 2];

                        /* the remaining part of the payload is the interface mapping */
                        Pin[] pinMap = new Pin[8];

                        /* Transpose the mapped pin data into the object */
                        for (int j = 0; j < 8; j++)
                        {
                           pinMap[j] = (Pin)rsp.Data[dataIdx + 3 + j];
                        }

                        /* compile the individual interface components into an Interface object */
                        interfaces[i] = new Interface(type, number, pinMap);

                        /* increment the data position by 11 (the length of individual interface data) */
                        dataIdx += 11;
                    }
                }
                
            }

            ListInterfaceResponse listInterface = new ListInterfaceResponse(rsp.Status, interfaces);

            return listInterface;
        }
        
        /* Save the interface configuration, can be restored at reset */
        public ResponseStatus SaveConfiguration()
        {
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.SaveConfiguration };
            
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Remove the interface configuration saved in flash */
        public ResponseStatus RemoveConfiguration()
        {
            byte[] msg = new byte[] { 1, (byte)ProtocolCommands.RemoveConfiguration };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Set the SPI data format: number of bits per data frame and SPI mode */
        public ResponseStatus SpiFormat(byte interfaceNo, byte bits, byte spiMode)
        {
            byte[] msg = new byte[] { 4, (byte)ProtocolCommands.SpiFormat, interfaceNo, bits, spiMode };
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            
            if(rsp.Status == ResponseStatus.SuccessfulResponse)
            {
                // The indexer adds or overwrites, so formatting an interface never added still
                // records its width for later SPI calls.
                this._spiDictionary[interfaceNo] = bits;
            }
            return rsp.Status;
        }
        
        /* Define the SPI master clock frequency. The actual frequency may differ from the one requested */
        public ResponseStatus SpiFrequency(byte interfaceNo, UInt32 frequencyHz)
        {
            /* Get byte data from value of frequency */
            byte[] frequencyHzData = BitConverter.GetBytes(frequencyHz);
            // The device expects the least significant byte first; reversing on big-endian hosts
            // keeps that order. Example: 400000 Hz is 0x00061A80 and is sent as 80 1A 06 00.
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(frequencyHzData);
            }
            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.SpiFrequency, interfaceNo, frequencyHzData[0], frequencyHzData[1], frequencyHzData[2], frequencyHzData[3] };
            
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Send and receive data units over the SPI lane */
        public SpiResponse SpiWrite(byte interfaceNo, UInt32[] value)
        {
            /* Get the number of available bits per data frame in the SPI lane */
            byte numOfBits = this._spiDictionary[interfaceNo];

            byte[] dataToSend;
            /* Get byte array from value according to the number of bits */
            if (numOfBits > 16)
            {
                dataToSend = new byte[(value.Length * 4)];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] valueData = BitConverter.GetBytes(value[i]);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(valueData);
                    }
                    dataToSend[i * 4] = valueData[0];
                    dataToSend[i * 4 + 1] = valueData[1];
                    dataToSend[i * 4 + 2] = valueData[2];
                    dataToSend[i * 4 + 3] = valueData[3];
                }
            }
            else if (numOfBits > 8 && !(numOfBits > 16))
            {
                dataToSend = new byte[(value.Length * 2)];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] valueData = BitConverter.GetBytes(value[i]);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(valueData);
                    }
                    // Example with 12-bit frames: value 0x0ABC is sent as BC 0A.
                    dataToSend[i * 2] = valueData[0];
                    dataToSend[i * 2 + 1] = valueData[1];
                }
            }
            else
            {
                dataToSend = new byte[(value.Length)];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] valueData = BitConverter.GetBytes(value[i]);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(valueData);
                    }
                    dataToSend[i] = valueData[0];
                }
            }

            // Length counts command and interface bytes plus the data; more than 253 data bytes
            // wrap the byte and no longer match the message size.
            byte pkgLength = (byte)(dataToSend.Length + 2);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.SpiWrite, interfaceNo };
            byte[] msg = new byte[dataToSend.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            dataToSend.CopyTo(msg, msgHead.Length);

            UInt32[] values = null;
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            if (rsp.Status == ResponseStatus.SuccessfulResponse && rsp.Data[0] > _minPackageLength)
            {
                int it = 0;
                // Payload bytes are decoded with the same width rule used for sending. Example:
                // 16-bit frames with length 6 give 4 payload bytes and two values.
                int rxNBytes = rsp.Data[0] - _minPackageLength;
                /* Compose the received data as an UInt32 */
                if (numOfBits > 16)
                {
                    values = new UInt32[rxNBytes / 4];
                    for (int i = 0; i < rxNBytes; i += 4)
                    {
                        byte[] dataAux = { rsp.Data[3 + i], rsp.Data[4 + i], rsp.Data[5 + i], rsp.Data[6 + i] };
                        values[it] = BitConverter.ToUInt32(dataAux, 0);
                        it++;
                    }
                }
                else if (numOfBits > 8 && !(numOfBits > 16))
                {
                    values = new UInt32[rxNBytes / 2];
                    for (int i = 0; i < rxNBytes; i += 2)
                    {
                        // The two received bytes are padded with zeros so ToUInt32 yields a value
                        // no wider than 16 bits.
                        byte[] dataAux = { rsp.Data[3 + i], rsp.Data[4 + i], 0, 0 };
                        values[it] = BitConverter.ToUInt32(dataAux, 0);
                        it++;
                    }
                }
                else
                {
                    values = new UInt32[rxNBytes];
                    for (int i = 0; i < rxNBytes; i++)
                    {
                        // Byte-wide frames are widened directly, one value per payload byte.
                        values[it] = rsp.Data[3 + i];
                        it++;
                    }

                }
            }

            return new SpiResponse(rsp.Status, values);
        }

        /* Send 3 wire SPI write/read instruction */
        public SpiResponse Spi3WireWriteRead(byte interfaceNo, byte readLength, byte deassertSS, UInt32[] value)
        {
            /* Get the number of available bits per data frame in the SPI lane */
            byte numOfBits = this._spiDictionary[interfaceNo];

            // Same frame-width lookup and encoding as SpiWrite. The message carries command,
            // interface, read length, deassert flag and data bytes.
            byte[] dataToSend;
            /* Get byte array from value according to the number of bits */
            if (numOfBits > 16)
            {
                dataToSend = new byte[(value.Length * 4)];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] valueData = BitConverter.GetBytes(value[i]);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(valueData);
                    }
                    dataToSend[i * 4] = valueData[0];
                    dataToSend[i * 4 + 1] = valueData[1];
                    dataToSend[i * 4 + 2] = valueData[2];
                    dataToSend[i * 4 + 3] = valueData[3];
                }
            }
            else if (numOfBits > 8 && !(numOfBits > 16))
            {
                dataToSend = new byte[(value.Length * 2)];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] valueData = BitConverter.GetBytes(value[i]);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(valueData);
                    }
                    dataToSend[i * 2] = valueData[0];
                    dataToSend[i * 2 + 1] = valueData[1];
                }
            }
            else
            {
                dataToSend = new byte[(value.Length)];
                for (int i = 0; i < value.Length; i++)
                {
                    byte[] valueData = BitConverter.GetBytes(value[i]);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(valueData);
                    }
                    dataToSend[i] = valueData[0];
                }
            }

            // Four header bytes after the length (command, interface, read length, deassert flag),
            // so length is data size plus 4.
            byte pkgLength = (byte)(dataToSend.Length + 4);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.Spi3WireWriteRead, interfaceNo, readLength, deassertSS};
            byte[] msg = new byte[dataToSend.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            dataToSend.CopyTo(msg, msgHead.Length);

            UInt32[] values = null;
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            // Reply decoding is identical to SpiWrite, using the same frame width looked up above.
            if (rsp.Status == ResponseStatus.SuccessfulResponse && rsp.Data[0] > _minPackageLength)
            {
                int it = 0;
                int rxNBytes = rsp.Data[0] - _minPackageLength;
                /* Compose the received data as an UInt32 */
                if (numOfBits > 16)
                {
                    values = new UInt32[rxNBytes / 4];
                    for (int i = 0; i < rxNBytes; i += 4)
                    {
                        byte[] dataAux = { rsp.Data[3 + i], rsp.Data[4 + i], rsp.Data[5 + i], rsp.Data[6 + i] };
                        values[it] = BitConverter.ToUInt32(dataAux, 0);
                        it++;
                    }
                }
                else if (numOfBits > 8 && !(numOfBits > 16))
                {
                    values = new UInt32[rxNBytes / 2];
                    for (int i = 0; i < rxNBytes; i += 2)
                    {
                        byte[] dataAux = { rsp.Data[3 + i], rsp.Data[4 + i], 0, 0 };
                        values[it] = BitConverter.ToUInt32(dataAux, 0);
                        it++;
                    }
                }
                else
                {
                    values = new UInt32[rxNBytes];
                    for (int i = 0; i < rxNBytes; i++)
                    {
                        values[it] = rsp.Data[3 + i];
                        it++;
                    }

                }
            }

            return new SpiResponse(rsp.Status, values);
        }


        /* Define the I2C master clock frequency. The actual frequency may differ from the one requested */
        public ResponseStatus I2CFrequency(byte interfaceNo, UInt32 frequencyHz)
        {
            /* Get byte data from value of frequency */
            byte[] frequencyHzData = BitConverter.GetBytes(frequencyHz);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(frequencyHzData);
            }
            // Same four-byte, least-significant-first encoding as SpiFrequency.
            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.I2CFrequency, interfaceNo, frequencyHzData[0], frequencyHzData[1], frequencyHzData[2], frequencyHzData[3] };
            
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Address a slave and read a device data package from it over serial port */
        public I2CResponse I2CRead(byte interfaceNo, byte address, byte len)
        {
            // Payload arrives from index 3 and has length byte minus 2 bytes; data stays null when
            // the device returns none.
            byte[] msg = new byte[] { 4, (byte)ProtocolCommands.I2CRead, interfaceNo, address, len };
            byte[] data = null;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            
            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                data = new byte[(rsp.Data[0] - _minPackageLength)];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = rsp.Data[i + 3];
                }
            }

            return new I2CResponse(rsp.Status, data);
        }

        /* I2C REPEATED START: Read an entry from a slave given a register address
         * from where to begin the read operation */
        public I2CResponse I2CRead(byte interfaceNo, byte address, byte len, byte registerAddress)
        {
            // Length 5 because the register address is added; the command byte is the same as the
            // plain read, and the device tells the two apart by length.
            byte[] msg = new byte[] { 5, (byte)ProtocolCommands.I2CRead, interfaceNo, address, len, registerAddress };
            byte[] data = null;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                data = new byte[(rsp.Data[0] - _minPackageLength)];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = rsp.Data[i + 3];
                }
                
            }

            return new I2CResponse(rsp.Status, data);
        }

        /// <summary>
        /// Same request shape as the register read plus a wait-time byte, sent with the separate
        /// test command id; the reply is decoded the same way.
        /// </summary>
        public I2CResponse I2CTestRead(byte interfaceNo, byte address, byte len, byte registerAddress, byte waitTime)
        {
            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.I2CTESTRead, interfaceNo, address, len, registerAddress, waitTime };
            byte[] data = null;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                data = new byte[(rsp.Data[0] - _minPackageLength)];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = rsp.Data[i + 3];
                }

            }

            return new I2CResponse(rsp.Status, data);
        }
        
        /* Send I2C STOP pattern to the specified address */
        public ResponseStatus I2CWrite(byte interfaceNo, byte address, byte[] data)
        {
            // Length counts command, interface and address bytes plus the data.
            byte pkgLength = (byte)(data.Length + 3);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.I2CWrite, interfaceNo, address };
            byte[] msg = new byte[data.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            data.CopyTo(msg, msgHead.Length);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* I2C Repeated START: Send I2C repeated START pattern to the specified address */
        public ResponseStatus I2CWriteRepeated(byte interfaceNo, byte address, byte[] data)
        {
            // Same layout as I2CWrite under the repeated-start command id.
            byte pkgLength = (byte)(data.Length + 3);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.I2CWriteRepeated, interfaceNo, address };
            byte[] msg = new byte[data.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            data.CopyTo(msg, msgHead.Length);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Request to MAX32630 to send a START pattern through the I2C lines */
        public ResponseStatus I2CStart(byte interfaceNo)
        {
            // Length 2: command and interface number only.
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.I2CStart, interfaceNo };
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Request to MAX32630 to send a STOP pattern through the I2C lines */
        public ResponseStatus I2CStop(byte interfaceNo)
        {
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.I2CStop, interfaceNo };
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Read a quantity of bytes without NACK */
        public I2CResponse I2CReadByte(byte interfaceNo, byte length)
        {
            // Length 3: command, interface, and the number of bytes to read.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.I2CReadByte, interfaceNo, length };
            byte[] data = null;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                data = new byte[(rsp.Data[0] - _minPackageLength)];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = rsp.Data[i + 3];
                }
            }

            return new I2CResponse(rsp.Status, data);
        }
        
        /* Write a quantity of bytes without NACK */
        public ResponseStatus I2CWriteByte(byte interfaceNo, byte[] data)
        {
            // Length counts command and interface plus the data; there is no address byte.
            byte pkgLength = (byte)(data.Length + 2);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.I2CWriteByte, interfaceNo };
            byte[] msg = new byte[data.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            data.CopyTo(msg, msgHead.Length);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            // Prints the reply's length, status and command-id bytes to the console whenever a
            // reply was received.
            if (rsp.Data != null)
            {
                Console.WriteLine("{0}.{1}.{2}", rsp.Data[0], rsp.Data[1], rsp.Data[2]);
            }

            return rsp.Status;
        }

        /* Setup the UART definition */
        public ResponseStatus UartFormat(byte interfaceNo, byte bits, Parity parity, byte stopBits)
        {
            // Length 5: command, interface, data bits, parity code and stop bits.
            byte[] msg = new byte[] { 5, (byte)ProtocolCommands.UartFormat, interfaceNo, bits, (byte)parity, stopBits };
            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Read RX FIFO address of the UART of the MAX32630 of length len */
        public UartResponse UartRead(byte interfaceNo, byte len)
        {
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.UartRead, interfaceNo, len };
            byte[] data = null;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            // Same payload extraction as the I2C reads: length minus 2 bytes from index 3.
            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                data = new byte[(rsp.Data[0] - _minPackageLength)];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = rsp.Data[i + 3];
                }
            }

            return new UartResponse(rsp.Status, data);
        }

        /* Define the baud rate of the serial communication. Define a value from 20bps to 4Mbps */
        public ResponseStatus UartBaud(byte interfaceNo, UInt32 baudRate)
        {
            // Same little-endian four-byte layout as the frequency setters.
            byte[] baudRateData = BitConverter.GetBytes(baudRate);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(baudRateData);
            }
            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.UartBaud, interfaceNo, baudRateData[0], baudRateData[1], baudRateData[2], baudRateData[3] };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Write TX FIFO reg_addr with the data value over the serial port */
        public ResponseStatus UartWrite(byte interfaceNo, byte[] data)
        {
            // Length counts command and interface plus the data bytes.
            byte pkgLength = (byte)(data.Length + 2);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.UartWrite, interfaceNo };
            byte[] msg = new byte[data.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            data.CopyTo(msg, msgHead.Length);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Read the state of the pins set as General Purpose */
        public GpioResponse GpioRead(byte interfaceNo)
        {
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.GpioRead, interfaceNo };
            byte data = 0;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            
            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                // GPIO state is the first payload byte; bit meanings are defined by the device.
                data = rsp.Data[3];
            }

            return new GpioResponse(rsp.Status, data);
        }
        
        /* Define the output state of the pins set as General Purpose */
        public ResponseStatus GpioWrite(byte interfaceNo, byte data)
        {
            // Length 3: command, interface, output byte.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.GpioWrite, interfaceNo, data };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Set GPIO mode: 0 for pull-up, 1 for pull-down, 3 for high impedance */
        public ResponseStatus GpioSetMode(byte interfaceNo, PinMode mode)
        {
            // The PinMode value is sent as its numeric byte, for example PullDown as 1.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.GpioSetMode, interfaceNo, (byte)mode };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Generates a baremetal PWM signal with the specified dutyCycle, period 0xFFFF us and pulse width dutyCycle*period */
        public ResponseStatus PwmWrite(byte interfaceNo, float dutyCycle)
        {
            // The float is sent as its four IEEE 754 bytes, least significant first.
            byte[] dutyCycleData = BitConverter.GetBytes(dutyCycle);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(dutyCycleData);
            }
            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.PwmWrite, interfaceNo, dutyCycleData[0], dutyCycleData[1], dutyCycleData[2], dutyCycleData[3] };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Read the PWM duty cycle */
        public PwmResponse PwmRead(byte interfaceNo)
        {
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.PwmRead, interfaceNo };
            float value = -1.0f;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                // Reads four payload bytes as an IEEE 754 float, putting them in host order first.
                // Example: 00 00 00 3F decodes to 0.5.
                byte[] aux = { rsp.Data[3], rsp.Data[4], rsp.Data[5], rsp.Data[6] };
                if (!BitConverter.IsLittleEndian)
                {
                    Array.Reverse(aux);
                }
                value = BitConverter.ToSingle(aux, 0);
            }

            return new PwmResponse(rsp.Status, value);
        }
        
        /* Generates a baremetal PWM signal with the specified period and pulse width in microseconds */
        public ResponseStatus PwmPeriod(byte interfaceNo, Int32 periodUs)
        {
            // The signed period is sent as four bytes, least significant first.
            byte[] periodUsData = BitConverter.GetBytes(periodUs);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(periodUsData);
            }

            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.PwmPeriod, interfaceNo, periodUsData[0], periodUsData[1], periodUsData[2], periodUsData[3] };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Set the PWM pulse width in counts  */
        public ResponseStatus PwmPulseWidth(byte interfaceNo, Int32 pulseWidth)
        {
            // Same four-byte encoding as PwmPeriod.
            byte[] pulseWidthData = BitConverter.GetBytes(pulseWidth);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(pulseWidthData);
            }
            byte[] msg = new byte[] { 6, (byte)ProtocolCommands.PwmPulseWidth, interfaceNo, pulseWidthData[0], pulseWidthData[1], pulseWidthData[2], pulseWidthData[3] };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Configure the ADC port; Read the ADC value from the specified gpio */
        public AdcResponse AdcRead(byte interfaceNo)
        {
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.AdcRead, interfaceNo };
            ushort value = 0;

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);

            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                // Sample is low byte first. Example: payload 34 12 gives 0x1234 = 4660.
                value = (UInt16)((rsp.Data[4] << 8) + rsp.Data[3]);
            }

            return new AdcResponse(rsp.Status, value);
        }

        /* Configure the ADC port; start the conversion; assign value to the ADC variable */
        public AdcDataResponse AdcBurstRead(byte interfaceNo, byte nSamples)
        {
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.AdcBurstRead, interfaceNo, nSamples };
            // Filled with zeros, and returned that way when the request fails.
            ushort[] values = new ushort[nSamples];

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);


            if ((rsp.Status == ResponseStatus.SuccessfulResponse) && (rsp.Data[0] > _minPackageLength))
            {
                // Two bytes per sample after the header. Example: nSamples 4 needs a length byte
                // of 10, because (10 - 2) / 2 = 4.
                byte receivedSamples = (byte)((rsp.Data[0] - _minPackageLength) / 2);
                if (receivedSamples != nSamples)
                {
                    return new AdcDataResponse(ResponseStatus.NullResponse, null);
                }

                byte it = 3;
                for (int i = 0; i < receivedSamples; i++, it += 2)
                {
                    // Each sample is assembled low byte first, the same as AdcRead.
                    values[i] = (ushort)((rsp.Data[it + 1] << 8) + rsp.Data[it]);
                }
            }

            return new AdcDataResponse(rsp.Status, values);
        }

        /* Start/Stop continuous ADC conversion */
        public ResponseStatus AdcContConversion(byte interfaceNo, byte start, float sampling_rate)
        {
            // Length 7: command, interface, start flag and four bytes for the rate, which are
            // filled in below.
            byte[] msg = new byte[] { 7, (byte)ProtocolCommands.AdcContConversion, interfaceNo, start, 0, 0, 0, 0 };
            byte[] sr_bytes = BitConverter.GetBytes(sampling_rate);
            // The rate's bytes are copied in the order BitConverter produces on this host.
            sr_bytes.CopyTo(msg, 4);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* One-Wire bus initialization */
        public ResponseStatus OneWireSetup(byte interfaceNo, byte internal_pull_up_mode, byte external_pull_up_mode)
        {
            // Length 4: command, interface, internal and external pull-up mode bytes.
            byte[] msg = new byte[] { 4, (byte)ProtocolCommands.OneWireSetup, interfaceNo, internal_pull_up_mode, external_pull_up_mode };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }


        /* One-Wire bus information report */
        public OneWireResponse OneWireReadRom(byte interfaceNo)
        {
            // The caller receives the raw package, so the ROM bytes start at index 3 of Data.
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.OneWireReadRom, interfaceNo };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return new OneWireResponse(rsp.Status, rsp.Data);
        }

        /* One-Wire bus information report */
        public OneWireResponse OneWireMatchRom(byte interfaceNo, byte[] romId)
        {
            // Length counts command and interface plus the ROM bytes.
            byte pkgLength = (byte)(romId.Length + 2);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.OneWireMatchRom, interfaceNo };
            byte[] msg = new byte[romId.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            romId.CopyTo(msg, msgHead.Length);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return new OneWireResponse(rsp.Status, rsp.Data);
        }

        public ResponseStatus OneWireResume(byte interfaceNo)
        {
            // Length 2: command and interface only.
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.OneWireResume, interfaceNo };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* One-Wire search next device */
        public OneWireResponse OneWireSearchRom(byte interfaceNo, byte newSearch)
        {
            // newSearch is passed through as a byte; the reply is returned raw as in the other
            // One-Wire reads.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.OneWireSearchRom, interfaceNo, newSearch };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return new OneWireResponse(rsp.Status, rsp.Data);
        }

        public ResponseStatus OneWireSkipRom(byte interfaceNo)
        {
            // Length 2: command and interface only.
            byte[] msg = new byte[] { 2, (byte)ProtocolCommands.OneWireSkipRom, interfaceNo };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        public ResponseStatus OneWireSetExtPullUp(byte interfaceNo, byte externalPullUpMode)
        {
            // Length 3: command, interface and mode byte.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.OneWireSetExtPullup, interfaceNo, externalPullUpMode};

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        public ResponseStatus OneWireSetOverdrive(byte interfaceNo, byte overdriveMode)
        {
            // Same layout as OneWireSetExtPullUp under its own command id.
            byte[] msg = new byte[] { 3, (byte)ProtocolCommands.OneWireSetOverdrive, interfaceNo, overdriveMode };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        public ResponseStatus OneWireWrite(byte interfaceNo, byte afterLevel, byte[] data)
        {
            // Length counts command, interface and level byte plus the data.
            byte pkgLength = (byte)(data.Length + 3);
            byte[] msgHead = new byte[] { pkgLength, (byte)ProtocolCommands.OneWireWrite, interfaceNo, afterLevel };
            byte[] msg = new byte[data.Length + msgHead.Length];
            msgHead.CopyTo(msg, 0);
            data.CopyTo(msg, msgHead.Length);

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        public OneWireResponse OneWireRead(byte interfaceNo, byte readLength, byte afterLevel)
        {
            // Length 4: command, interface, byte count and level after the read; the reply is
            // returned raw.
            byte[] msg = new byte[] { 4, (byte)ProtocolCommands.OneWireRead, interfaceNo, readLength, afterLevel};

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return new OneWireResponse(rsp.Status, rsp.Data);

        }

        /* Change voltage level */
        public ResponseStatus ChangeVoltageLevel(Pin pin, VoltageLevel level)
        {
            // Addresses a pin directly rather than an interface number; length 3 covers command,
            // pin and level.
            byte[] msg = new byte[]{ 3, (byte)ProtocolCommands.ChangeVoltageLevel, (byte)pin, (byte)level };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }

        /* Set the timeout in milliseconds */
        public ResponseStatus SetTimeout(UInt32 timeoutMs)
        {
            // No interface byte here: length 5 covers the command and the four timeout bytes,
            // copied in BitConverter's host order.
            byte[] data = BitConverter.GetBytes(timeoutMs);
            byte[] msg = new byte[] { 5, (byte)ProtocolCommands.SetTimeout, data[0], data[1], data[2], data[3] };

            GenericResponse rsp = SendAndReceiveMessage(msg, msg.Length);
            return rsp.Status;
        }
        
        /* Close the device connection */
        public void Close()
        {
            // Closing a device that is not open, or never opened, does nothing.
            if (this._adapter == null || !this._adapter.IsOpen)
                return;
            
            // Setting Closed after closing the adapter makes SendAndReceiveMessage refuse new
            // requests with ComPortUnavailable.
            this._adapter.Close();
            this._comStatus = CommunicationStatus.Closed;
        }

        public bool isOpen()
        {
            // Open must have assigned an adapter first; the constructor leaves _adapter null.
            return this._adapter.IsOpen;
        }
    }
}    
