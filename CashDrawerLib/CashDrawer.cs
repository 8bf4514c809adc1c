/*
 * Operates a cash drawer through direct I/O port access on an Ols object. LoadLib must succeed
 * first, because the bLoadOk flag gates the other calls, which otherwise return false or Unknown.
 * OpenDrawer pulses bit 0 of port 0xA03, and GetCashDrawerStatus reads bit 0 of port 0xA00.
 */
using System;

namespace CashDrawerLib
{
    public enum CashDrawerStatus
    {
        DrawerOpen = 0,
        DrawerClose = 1,
        Unknown = 2,
    };

    public class CashDrawer
    {
        private OpenLibSys.Ols ols;
        /// <summary>
        /// Set only after both status checks return zero. All port access depends on it.
        /// </summary>
        private bool bLoadOk;

        /// <summary>
        /// Releases the library only if the last load succeeded.
        /// </summary>
        ~CashDrawer()
        {
            if( bLoadOk )
            {
                ols?.Dispose();
                bLoadOk = false;
            }
        }

        public bool LoadLib()
        {
            bool bRc = false;

            try
            {
                // Disposes the earlier instance so that calling LoadLib again replaces it instead
                // of keeping two.
                if( bLoadOk )
                    ols.Dispose();
                ols = new OpenLibSys.Ols();
                //Status is checked
                if( ols.GetStatus() != 0u ||
                    ols.GetDllStatus() != 0u )
                {
                    // A nonzero result from either check counts as failure, which is reported by
                    // returning false, not by throwing.
                    ols.Dispose();
                    ols = null;
                    bLoadOk = false;
                    bRc = false;
                }
                else
                {
                    bLoadOk = true;
                    bRc = true;
                }
            }
            catch( Exception e )
            {
                bLoadOk = false;
                // Only the inner exception's message is kept in the new exception.
                throw new Exception( "Load WinRing Exception: " + e.Message );
            }

            return bRc;
        }

        public void UnLoadLib()
        {
            try
            {
                ols?.Dispose();
                bLoadOk = false;
            }
            catch( Exception e )
            {
                throw new Exception( "Unload WinRing Exception: " + e.Message );
            }

        }

        /// <summary>
        /// Blocks the calling thread for about 500 ms.
        /// </summary>
        public bool OpenDrawer()
        {
            if( !bLoadOk )
                return false;

            //set port 0xA03 data0 to low
            ushort unPortVal = 0xA03;
            ushort unStart = 0;
            byte ucValue = 0;
            byte ucTmp = ols.ReadIoPortByte( unPortVal );

            // This clears bit 0 and writes ucValue into it, keeping the other bits. For example, a
            // read of 0x5B becomes 0x5A here, and the second write below turns it back to 0x5B.
            ucTmp = (byte)( ucTmp & ~( 1 << unStart ) | ( ( ucValue ) << unStart ) );
            ols.WriteIoPortByte( unPortVal, ucTmp );

            // wait 500ms
            System.Threading.Thread.Sleep( 500 );

            //set port 0xA03 data0 to high
            unPortVal = 0xA03;
            unStart = 0;
            ucValue = 1;
            ucTmp = ols.ReadIoPortByte( unPortVal );
            ucTmp = (byte)( ucTmp & ~( 1 << unStart ) | ( ( ucValue ) << unStart ) );
            ols.WriteIoPortByte( unPortVal, ucTmp );

            return true;
        }

        public CashDrawerStatus GetCashDrawerStatus()
        {
            if( !bLoadOk )
                return CashDrawerStatus.Unknown;

            ushort unPortVal = 0xA00;
            ushort unStart = 0;
            // The shift binds tighter than the mask, so this gives bit 0 as 0 or 1.
            byte ucTmp = (byte)( ols.ReadIoPortByte( unPortVal ) >> unStart & 0x1 );
            if( 0 == ucTmp )
                return CashDrawerStatus.DrawerOpen;
            else if( 1 == ucTmp )
                return CashDrawerStatus.DrawerClose;
            else
                return CashDrawerStatus.Unknown;
        }
    }
}
