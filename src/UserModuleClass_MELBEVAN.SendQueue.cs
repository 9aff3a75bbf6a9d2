/*
 * Sends device commands over one of three transports (serial output, a TCP client or an HTTPS GET)
 * and holds commands that cannot go out yet in a 20-slot ring of SQUEUE entries indexed 1 to 20.
 * SENDSTORECOMMAND is the single entry point for outgoing commands. It sends CMD at once when
 * IREADY is 1 and the ring is empty, sends from the head slot when handed the oldest queued
 * command, and otherwise appends CMD at INEXTSTORE. Each send clears IREADY and calls FTIMEOUT, so
 * only one command goes out until IREADY is set to 1 again. POLLING builds the status requests and
 * routes them through the same method, so they wait behind queued traffic like any other command.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MELBEVAN
{
    public partial class UserModuleClass_MELBEVAN : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Compared with TCPCLIENT.SocketStatus before each Telnet send; on any other status the
        /// Telnet branches send nothing.
        /// </summary>
        private const int SOCKET_CONNECTED = 2;
        
        /// <summary>
        /// Nothing happens unless MODULE_ENABLE_DLY is 1: CMD is then neither sent nor stored. The
        /// head-slot test compares CMD by text with SQUEUE[INEXTSEND], so any CMD whose text
        /// matches the head entry takes the queued path.
        /// </summary>
        private void SENDSTORECOMMAND(SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString CMD ) 
            { 
            __context__.SourceCodeLine = 262;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (MODULE_ENABLE_DLY == 1) ))  ) ) 
                {
                __context__.SourceCodeLine = 264;
                // Any pending POLLDELAY wait is cancelled and READYTOPOLL cleared on every enabled
                // call, whether CMD ends up sent or stored.
                CancelWait ( "POLLDELAY" ) ; 
                __context__.SourceCodeLine = 265;
                READYTOPOLL = 0 ; 
                __context__.SourceCodeLine = 267;
                // A direct send needs both the IREADY gate and an empty ring, where the store
                // index equals the send index. Sending while entries wait would let CMD overtake
                // older commands.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( Functions.TestForTrue ( Functions.BoolToInt ( (IREADY == 1) ) ) ) && ( Functions.TestForTrue ( Functions.BoolToInt ( (INEXTSTORE == INEXTSEND) ) ) )  )  ) ) ) 
                    {
                    __context__.SourceCodeLine = 269;
                    // Clearing IREADY first closes the gate, so any call arriving before it is set
                    // again stores its command. Trace: in REST mode POLLING sends "status" here,
                    // then "link" finds IREADY at 0 and is queued.
                    IREADY = 0 ; 
                    __context__.SourceCodeLine = 270;
                    // MCOMMAND carries the text of the command now in flight.
                    MCOMMAND  .UpdateValue ( CMD  ) ; 
                    __context__.SourceCodeLine = 273;
                    // Functions.Find gives a nonzero position when the text occurs. Both spellings
                    // are tested because the search is case-sensitive, so a mixed-case "Status"
                    // would not set ISTATUSREQUEST.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( Functions.TestForTrue ( Functions.Find( "STATUS" , CMD ) ) ) || ( Functions.TestForTrue ( Functions.Find( "status" , CMD ) ) )  )  ) ) ) 
                        {
                        __context__.SourceCodeLine = 275;
                        ISTATUSREQUEST = 1 ; 
                        }
                    
                    __context__.SourceCodeLine = 278;
                    // The direct path passes 1000 to FTIMEOUT; the queued path below passes 500.
                    FTIMEOUT (  __context__ , 1000) ; 
                    __context__.SourceCodeLine = 279;
                    // COMMMODE is matched against exact strings; a value outside "Serial",
                    // "Telnet" and "REST API" sends nothing.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "Serial") ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 282;
                        TX__DOLLAR__  .UpdateValue ( CMD  ) ; 
                        __context__.SourceCodeLine = 283;
                        if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 283;
                            Trace( "Command sent : {0}\r\n", CMD ) ;
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 285;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "Telnet") ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 287;
                            // If the socket status is not SOCKET_CONNECTED, CMD is neither sent
                            // nor stored.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (TCPCLIENT  .SocketStatus == SOCKET_CONNECTED) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 290;
                                Functions.SocketSend ( TCPCLIENT , CMD ) ; 
                                __context__.SourceCodeLine = 291;
                                if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 291;
                                    Trace( "Command sent : {0}\r\n", CMD ) ;
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 295;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "REST API") ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 299;
                                // CMD is appended to _URL as it is, with no separator or encoding
                                // added here. For example, POLLING's "status" yields _URL followed
                                // directly by "status".
                                STEMPSEND  .UpdateValue ( _URL + CMD  ) ; 
                                __context__.SourceCodeLine = 300;
                                if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 300;
                                    Trace( "Command sent : {0}\r\n", CMD ) ;
                                    }
                                
                                __context__.SourceCodeLine = 301;
                                // Every GET carries the text of _HEADERS as its headers.
                                HTTPSOBJ . SendGet( STEMPSEND  .ToString() , _HEADERS  .ToString() ) ; 
                                }
                            
                            }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 307;
                    // Ready but the queue holds entries, and CMD is the oldest queued command, as
                    // the queue step hands it on: it is sent from its slot. Any other CMD is
                    // stored below, behind the commands already queued.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( Functions.TestForTrue ( Functions.BoolToInt ( (IREADY == 1) ) ) ) && ( Functions.TestForTrue ( Functions.BoolToInt ( !(INEXTSTORE == INEXTSEND) ) ) ) && ( Functions.TestForTrue ( Functions.BoolToInt ( (CMD == SQUEUE[ INEXTSEND ]) ) ) )  )  ) ) ) 
                        { 
                        __context__.SourceCodeLine = 309;
                        // Same gate as the direct path: closing IREADY keeps later calls from
                        // sending until it is set again.
                        IREADY = 0 ; 
                        __context__.SourceCodeLine = 310;
                        // MCOMMAND takes the head slot's text, which equals CMD by the test above.
                        MCOMMAND  .UpdateValue ( SQUEUE [ INEXTSEND ]  ) ; 
                        __context__.SourceCodeLine = 313;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( Functions.TestForTrue ( Functions.Find( "STATUS" , SQUEUE[ INEXTSEND ] ) ) ) || ( Functions.TestForTrue ( Functions.Find( "status" , SQUEUE[ INEXTSEND ] ) ) )  )  ) ) ) 
                            {
                            __context__.SourceCodeLine = 315;
                            ISTATUSREQUEST = 1 ; 
                            }
                        
                        __context__.SourceCodeLine = 318;
                        // FTIMEOUT gets 500 here, half the value used for a direct send.
                        FTIMEOUT (  __context__ , 500) ; 
                        __context__.SourceCodeLine = 320;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "Serial") ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 323;
                            // On the serial path the head slot is sent, traced, cleared and then
                            // passed over. The trace must run before the clear, or it would print
                            // an empty entry.
                            TX__DOLLAR__  .UpdateValue ( SQUEUE [ INEXTSEND ]  ) ; 
                            __context__.SourceCodeLine = 324;
                            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 324;
                                Trace( "Command {0} From memory {1:d}", SQUEUE[ INEXTSEND ], (short)INEXTSEND) ;
                                }
                            
                            __context__.SourceCodeLine = 325;
                            // Clearing the slot and moving INEXTSEND removes the head. Indices run
                            // 1 to 20, so after slot 20 the index becomes 21 and wraps to 1.
                            SQUEUE [ INEXTSEND]  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 326;
                            INEXTSEND = (ushort) ( (INEXTSEND + 1) ) ; 
                            __context__.SourceCodeLine = 327;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (INEXTSEND > 20) ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 328;
                                INEXTSEND = 1 ; 
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 330;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "Telnet") ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 332;
                                // When the socket is not connected, the slot and INEXTSEND are
                                // left untouched, so the same command stays at the head for a
                                // later call.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (TCPCLIENT  .SocketStatus == SOCKET_CONNECTED) ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 335;
                                    // Slot text is sent before it is cleared; clearing first would
                                    // send an empty string.
                                    Functions.SocketSend ( TCPCLIENT , SQUEUE [ INEXTSEND ] ) ; 
                                    __context__.SourceCodeLine = 336;
                                    if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                        {
                                        __context__.SourceCodeLine = 336;
                                        Trace( "Command {0} From memory {1:d}", SQUEUE[ INEXTSEND ], (short)INEXTSEND) ;
                                        }
                                    
                                    __context__.SourceCodeLine = 337;
                                    SQUEUE [ INEXTSEND]  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 338;
                                    INEXTSEND = (ushort) ( (INEXTSEND + 1) ) ; 
                                    __context__.SourceCodeLine = 339;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (INEXTSEND > 20) ) )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 340;
                                        INEXTSEND = 1 ; 
                                        }
                                    
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 343;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "REST API") ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 345;
                                    // The URL is built as on the direct web send above.
                                    STEMPSEND  .UpdateValue ( _URL + SQUEUE [ INEXTSEND ]  ) ; 
                                    __context__.SourceCodeLine = 353;
                                    if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                        {
                                        __context__.SourceCodeLine = 353;
                                        Trace( "Command {0} From memory {1:d}", SQUEUE[ INEXTSEND ], (short)INEXTSEND) ;
                                        }
                                    
                                    // STEMPSEND already holds the full URL, so clearing the slot
                                    // and advancing before SendGet does not change the request.
                                    // Building the URL after these steps would instead read the
                                    // next slot.
                                    __context__.SourceCodeLine = 347;
                                    SQUEUE [ INEXTSEND]  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 348;
                                    INEXTSEND = (ushort) ( (INEXTSEND + 1) ) ; 
                                    __context__.SourceCodeLine = 349;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (INEXTSEND > 20) ) )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 350;
                                        INEXTSEND = 1 ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 354;
                                    // The GET goes out last, after the ring has already moved past
                                    // this entry.
                                    HTTPSOBJ . SendGet( STEMPSEND  .ToString() , _HEADERS  .ToString() ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        } 
                    
                    else 
                        { 
                        // Otherwise CMD is stored at INEXTSTORE. When the store index catches up
                        // with INEXTSEND, the oldest pending command is dropped, so that a full
                        // queue does not read as empty.
                        __context__.SourceCodeLine = 362;
                        // CMD overwrites whatever text the slot still holds, including a dropped
                        // entry left behind by the overflow step below.
                        SQUEUE [ INEXTSTORE ]  .UpdateValue ( CMD  ) ; 
                        __context__.SourceCodeLine = 363;
                        if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 363;
                            Trace( "Command {0} put in memory {1:d}\r\n", CMD, (short)INEXTSTORE) ;
                            }
                        
                        __context__.SourceCodeLine = 365;
                        // Same wrap rule as the send index: store index 20 plus 1 gives 21, which
                        // resets to 1.
                        INEXTSTORE = (ushort) ( (INEXTSTORE + 1) ) ; 
                        __context__.SourceCodeLine = 366;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (INEXTSTORE > 20) ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 368;
                            INEXTSTORE = 1 ; 
                            }
                        
                        // Overflow example: with INEXTSEND at 3, stores land in slots 3 to 20,
                        // then 1 and 2. After slot 2, INEXTSTORE wraps to 3 and equals INEXTSEND,
                        // so INEXTSEND moves to 4. Slot 3 keeps its text but is the next one
                        // overwritten, leaving 19 pending entries.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (INEXTSTORE == INEXTSEND) ) )  ) ) 
                            { 
                            // The modulo gives the same wrap in one step: 20 becomes 1 and 5
                            // becomes 6.
                            INEXTSEND = (ushort) ( ((INEXTSEND % 20) + 1) ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Builds the status request for the current transport and hands it to SENDSTORECOMMAND, so
        /// it is sent or queued like any other command. REST uses lowercase "status" with no line
        /// ending, while serial and Telnet share "STATUS\r\n". Both texts set ISTATUSREQUEST when
        /// sent; "link" does not.
        /// </summary>
        private void POLLING (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 377;
            // READYTOPOLL is cleared here even when SENDSTORECOMMAND returns early because
            // MODULE_ENABLE_DLY is not 1.
            READYTOPOLL = 0 ; 
            __context__.SourceCodeLine = 378;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (COMMMODE == "REST API") ) )  ) ) 
                { 
                __context__.SourceCodeLine = 380;
                SENDSTORECOMMAND (  __context__ , "status") ; 
                __context__.SourceCodeLine = 381;
                // DEVICEISXT adds a second REST request, "link", which always follows "status". If
                // "status" went out directly, IREADY is 0 and "link" is stored; if "status" was
                // stored, "link" is stored in the next slot.
                if ( Functions.TestForTrue  ( ( DEVICEISXT)  ) ) 
                    { 
                    __context__.SourceCodeLine = 383;
                    SENDSTORECOMMAND (  __context__ , "link") ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 388;
                SENDSTORECOMMAND (  __context__ , "STATUS\r\n") ; 
                }
            
            
            }
        
    }  
}
