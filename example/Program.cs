/*
 * Advises a console-printing sink on a CryptMngr and raises two events, DispIds 1 and 2, each with
 * a message code and a data value. CryptMngr finds the sink method whose interface DispId matches
 * and invokes it.
 */
namespace RenteVik.Example
{
    using System;

    /// <summary>
    /// Event sink that prints each callback of the component.
    /// </summary>
    public class Sink : _ICryptMngrEvents
    {
        public void CrcCheck(ref int msg, ref int data)
        {
            Console.WriteLine("CrcCheck " + (MSGID) msg + " " + data);
        }

        public void Decrypt(ref int msg, ref int data)
        {
            Console.WriteLine("Decrypt " + (MSGID) msg + " " + data);
        }
    }

    public static class Program
    {
        public static void Main()
        {
            CryptMngr mngr = new CryptMngr();
            // Advise must come before Raise, since Raise looks up methods on the advised sink and
            // would throw on a null one.
            mngr.Advise(new Sink());
            mngr.Raise(1, (int) MSGID.WM_CM_CHECKCRC, 1);
            mngr.Raise(2, (int) MSGID.WM_CM_DECRYPT, 2);
        }
    }
}
