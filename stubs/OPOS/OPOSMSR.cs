// Stand-in for the OPOS MSR control object, its service object and the card reader, a plain
// stand-in that takes each line typed on standard input while it is enabled: a swipe such as
// %B4111111111111111^DOE/JOHN Q^2512101?;4111111111111111=2512101? gives a DataEvent, and a line
// that starts with a@ or u@ (a key tag put on or taken off) gives a DirectIOEvent with that text.
using System;
using System.Collections.Generic;
using System.Threading;
using OposControl_CCO;

namespace OposMSR_CCO
{
    public delegate void DataEventHandler(int Status);
    public delegate void DirectIOEventHandler(int EventNumber, ref int pData, ref string pString);

    public class OPOSMSRClass : OPOSControl
    {
        private const int MSR_TR_1 = 1;
        private const int MSR_TR_2 = 2;
        private const int MSR_TR_3 = 4;

        /// <summary>
        /// Swipes taken and not yet delivered, each as its tracks with their sentinels.
        /// </summary>
        private readonly List<string[]> swipes = new List<string[]>();
        private Thread reader;
        private bool dataEventEnabled;

        public OPOSMSRClass() : base("MSR")
        {
            TracksToRead = MSR_TR_1 | MSR_TR_2 | MSR_TR_3;
            Track1Data = Track2Data = Track3Data = Track4Data = "";
            AccountNumber = ExpirationDate = FirstName = MiddleInitial = Surname = "";
        }

        public event DataEventHandler DataEvent;
        public event DirectIOEventHandler DirectIOEvent;

        public int TracksToRead { get; set; }
        public bool AutoDisable { get; set; }
        public bool TransmitSentinels { get; set; }
        public string Track1Data { get; private set; }
        public string Track2Data { get; private set; }
        public string Track3Data { get; private set; }
        public string Track4Data { get; private set; }
        public string AccountNumber { get; private set; }
        public string ExpirationDate { get; private set; }
        public string FirstName { get; private set; }
        public string MiddleInitial { get; private set; }
        public string Surname { get; private set; }

        /// <summary>
        /// A swipe waits while this is false; its DataEvent sets it false again.
        /// </summary>
        public bool DataEventEnabled
        {
            get { return dataEventEnabled; }
            set { dataEventEnabled = value; Deliver(); }
        }

        /// <summary>
        /// Opening starts the reading of standard input, whose lines reach the device on the
        /// thread that opened it.
        /// </summary>
        public override int Open(string DeviceName)
        {
            int rc = base.Open(DeviceName);
            if (rc == OPOS_SUCCESS && (reader == null || !reader.IsAlive))
            {
                reader = new Thread(ReadInput);
                reader.IsBackground = true;
                reader.Start(Console.In);
            }
            return rc;
        }

        public override int Close()
        {
            swipes.Clear();
            return base.Close();
        }

        public int ClearInput()
        {
            int rc = Owned();
            if (rc == OPOS_SUCCESS)
            {
                swipes.Clear();
            }
            return rc;
        }

        private void ReadInput(object input)
        {
            string line;
            while ((line = ((System.IO.TextReader)input).ReadLine()) != null)
            {
                string taken = line;
                if (context != null)
                {
                    context.Post(delegate { Take(taken); }, null);
                }
                else
                {
                    Take(taken);
                }
            }
        }

        private void Take(string line)
        {
            if (!DeviceEnabled || line.Trim() == "")
            {
                return;
            }
            if (line.StartsWith("a@") || line.StartsWith("u@"))
            {
                Raise(delegate
                {
                    int data = 0;
                    string text = line;
                    if (DirectIOEvent != null) DirectIOEvent(0, ref data, ref text);
                });
                return;
            }
            swipes.Add(Tracks(line));
            if (AutoDisable)
            {
                DeviceEnabled = false;
            }
            Deliver();
        }

        /// <summary>
        /// Splits a swipe into tracks 1 to 4 by their sentinels: % starts track 1, the first ;
        /// track 2, a second ; or a + track 3, and ? ends each.
        /// </summary>
        private static string[] Tracks(string line)
        {
            string[] tracks = { "", "", "", "" };
            int start = 0;
            while (start < line.Length)
            {
                int end = line.IndexOf('?', start);
                end = end < 0 ? line.Length - 1 : end;
                string track = line.Substring(start, end - start + 1);
                int index = track[0] == '%' ? 0 : track[0] == '+' || (track[0] == ';' && tracks[1] != "") ? 2 : 1;
                tracks[index] = track;
                start = end + 1;
            }
            return tracks;
        }

        protected override void DeliverNow()
        {
            base.DeliverNow();
            if (FreezeEvents || !dataEventEnabled || swipes.Count == 0)
            {
                return;
            }
            string[] tracks = swipes[0];
            swipes.RemoveAt(0);
            int status = 0;
            for (int i = 0; i < 4; i++)
            {
                string track = (TracksToRead & (1 << i)) == 0 ? "" : tracks[i];
                if (!TransmitSentinels && track.Length >= 2)
                {
                    track = track.Substring(1, track.Length - (track.EndsWith("?") ? 2 : 1));
                }
                tracks[i] = track;
                status |= Math.Min(track.Length, 255) << (8 * i);
            }
            Track1Data = tracks[0];
            Track2Data = tracks[1];
            Track3Data = tracks[2];
            Track4Data = tracks[3];
            Decode(Track1Data.Trim('%', '?'), Track2Data.Trim(';', '?'));
            dataEventEnabled = false;
            if (DataEvent != null) DataEvent(status);
        }

        /// <summary>
        /// Reads the account, name and expiry from track 1 (B account ^ surname/first middle ^ YYMM
        /// ...), or the account and expiry from track 2 (account = YYMM ...) when track 1 wasn't
        /// read.
        /// </summary>
        private void Decode(string Track1, string Track2)
        {
            AccountNumber = ExpirationDate = FirstName = MiddleInitial = Surname = "";
            string[] fields = Track1.Split('^');
            if (fields.Length >= 3 && fields[0].StartsWith("B"))
            {
                AccountNumber = fields[0].Substring(1);
                string[] name = fields[1].Split('/');
                Surname = name[0].Trim();
                if (name.Length > 1)
                {
                    string[] given = name[1].Trim().Split(' ');
                    FirstName = given[0];
                    MiddleInitial = given.Length > 1 ? given[1] : "";
                }
                ExpirationDate = fields[2].Length >= 4 ? fields[2].Substring(0, 4) : "";
                return;
            }
            fields = Track2.Split('=');
            if (fields.Length >= 2)
            {
                AccountNumber = fields[0];
                ExpirationDate = fields[1].Length >= 4 ? fields[1].Substring(0, 4) : "";
            }
        }
    }
}
