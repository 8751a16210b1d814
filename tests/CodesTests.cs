/*
 * Pins the numeric value of each listed MSGID code and ZIPSTATUS state, so that renumbering any of
 * these enum members makes this test fail.
 */
namespace RenteVik.Tests
{
    using Xunit;

    public class CodesTests
    {
        [Fact]
        public void CodesKeepTheNativeNumbers()
        {
            Assert.Equal(0x13a0, (int) MSGID.WM_CM_ENCRYPT);
            Assert.Equal(0x13a1, (int) MSGID.WM_CM_DECRYPT);
            Assert.Equal(0x13a2, (int) MSGID.WM_CM_CHECKCRC);
            Assert.Equal(0x1788, (int) MSGID.WM_ZIP_COMPRESS);
            Assert.Equal(0x1789, (int) MSGID.WM_ZIP_DECOMPRESS);
            // The five ZIPSTATUS states checked here run from 1 to 5 in order.
            Assert.Equal(1, (int) ZIPSTATUS.ZIPCOMP_BEGIN);
            Assert.Equal(2, (int) ZIPSTATUS.ZIPCOMP_PROGRESS);
            Assert.Equal(3, (int) ZIPSTATUS.ZIPCOMP_END);
            Assert.Equal(4, (int) ZIPSTATUS.ZIPCOMP_ERROR);
            Assert.Equal(5, (int) ZIPSTATUS.ZIPCOMP_CANCEL);
        }
    }
}
