/*
 * Checks that CryptMngr reaches a sink through either event interface. The empty DualSink and
 * DispatchSink implement them with the public methods inherited from Recorder, and raising DispIds
 * 1 and 2 must call CrcCheck, then Decrypt, with the given data.
 */
namespace RenteVik.Tests
{
    using System.Collections.Generic;
    using Xunit;

    public class EventsTests
    {
        public class Recorder
        {
            public List<string> Calls = new List<string>();

            public void CrcCheck(ref int msg, ref int data)
            {
                Calls.Add("CrcCheck " + (MSGID) msg + " " + data);
            }

            public void Decrypt(ref int msg, ref int data)
            {
                Calls.Add("Decrypt " + (MSGID) msg + " " + data);
            }
        }

        public class DualSink : Recorder, ICryptMngrEvents
        {
        }

        public class DispatchSink : Recorder, _ICryptMngrEvents
        {
        }

        [Fact]
        public void EitherSinkGetsEachEventByDispId()
        {
            // A new CryptMngr and Recorder on each pass keep each Calls list to its own two
            // events, in raise order.
            foreach (Recorder sink in new Recorder[] { new DualSink(), new DispatchSink() })
            {
                CryptMngr mngr = new CryptMngr();
                mngr.Advise(sink);
                mngr.Raise(1, (int) MSGID.WM_CM_CHECKCRC, 7);
                mngr.Raise(2, (int) MSGID.WM_CM_DECRYPT, 9);
                Assert.Equal(new[] { "CrcCheck WM_CM_CHECKCRC 7", "Decrypt WM_CM_DECRYPT 9" }, sink.Calls);
            }
        }
    }
}
