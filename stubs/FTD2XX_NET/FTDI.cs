// STAND-IN for FTDI's managed D2XX wrapper (FTD2XX_NET) and the USB devices behind it.
// The real driver and the ELITE hardware cannot be had here. Only the members the program
// calls exist. The devices come from files in the folder named by the environment variable
// FTDI_DEVICES:
//   devices.txt  one device description a line; line N (from 0) is device index N.
//                No variable or no file: no device attached.
//   N.in         bytes device N sends to the program, read in order (a run may append);
//                each byte is read once, however often the device is closed and reopened.
//   N.out        every Write to device N is appended here.
// Opening an index that is not listed, or writing to a device that is not open, fails.
using System;
using System.IO;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_INVALID_PARAMETER
        }

        public class FT_DATA_BITS
        {
            public const byte FT_BITS_8 = 8;
        }

        public class FT_STOP_BITS
        {
            public const byte FT_STOP_BITS_1 = 0;
        }

        public class FT_PARITY
        {
            public const byte FT_PARITY_NONE = 0;
        }

        public class FT_PURGE
        {
            public const byte FT_PURGE_RX = 1;
            public const byte FT_PURGE_TX = 2;
        }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
        }

        private static readonly object writeLock = new object();
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, long> readPositions = new System.Collections.Concurrent.ConcurrentDictionary<string, long>();
        private int openIndex = -1;

        private long readPosition
        {
            get { return readPositions.GetOrAdd(DeviceFile(".in"), 0); }
            set { readPositions[DeviceFile(".in")] = value; }
        }

        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("FTDI_DEVICES"); }
        }

        private static string[] Descriptions()
        {
            string folder = Folder;
            if (string.IsNullOrEmpty(folder) || !File.Exists(Path.Combine(folder, "devices.txt")))
                return new string[0];
            return File.ReadAllLines(Path.Combine(folder, "devices.txt"));
        }

        private string DeviceFile(string ending)
        {
            return Path.Combine(Folder, openIndex.ToString() + ending);
        }

        public FT_STATUS GetNumberOfDevices(ref UInt32 devcount)
        {
            devcount = (UInt32)Descriptions().Length;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            string[] descriptions = Descriptions();
            if (devicelist.Length < descriptions.Length)
                return FT_STATUS.FT_INVALID_PARAMETER;
            for (int i = 0; i < descriptions.Length; i++)
            {
                devicelist[i] = new FT_DEVICE_INFO_NODE();
                devicelist[i].Description = descriptions[i];
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(UInt32 index)
        {
            if (index >= Descriptions().Length)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            openIndex = (int)index;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            if (openIndex == -1)
                return FT_STATUS.FT_INVALID_HANDLE;
            openIndex = -1;
            return FT_STATUS.FT_OK;
        }

        private bool IsOpen
        {
            get { return openIndex != -1; }
        }

        public FT_STATUS SetBaudRate(UInt32 baudRate)
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_INVALID_HANDLE;
        }

        public FT_STATUS SetDataCharacteristics(byte dataBits, byte stopBits, byte parity)
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_INVALID_HANDLE;
        }

        public FT_STATUS SetCharacters(byte eventChar, bool eventCharEnable, byte errorChar, bool errorCharEnable)
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_INVALID_HANDLE;
        }

        public FT_STATUS Purge(UInt32 purgemask)
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_INVALID_HANDLE;
        }

        private byte[] Unread()
        {
            string path = DeviceFile(".in");
            if (!File.Exists(path))
                return new byte[0];
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (stream.Length <= readPosition)
                    return new byte[0];
                stream.Seek(readPosition, SeekOrigin.Begin);
                byte[] data = new byte[stream.Length - readPosition];
                int n = stream.Read(data, 0, data.Length);
                Array.Resize(ref data, n);
                return data;
            }
        }

        public FT_STATUS GetRxBytesAvailable(ref UInt32 RxQueue)
        {
            if (!IsOpen)
                return FT_STATUS.FT_INVALID_HANDLE;
            RxQueue = (UInt32)Unread().Length;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(byte[] dataBuffer, UInt32 numBytesToRead, ref UInt32 numBytesRead)
        {
            if (!IsOpen)
                return FT_STATUS.FT_INVALID_HANDLE;
            byte[] data = Unread();
            numBytesRead = (UInt32)Math.Min(Math.Min(data.Length, numBytesToRead), dataBuffer.Length);
            Array.Copy(data, dataBuffer, numBytesRead);
            readPosition += numBytesRead;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref UInt32 numBytesWritten)
        {
            numBytesWritten = 0;
            if (!IsOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            lock (writeLock)    // one packet at a time, as the driver writes them
            {
                using (FileStream stream = new FileStream(DeviceFile(".out"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                    stream.Write(dataBuffer, 0, numBytesToWrite);
            }
            numBytesWritten = (UInt32)numBytesToWrite;
            return FT_STATUS.FT_OK;
        }
    }
}
