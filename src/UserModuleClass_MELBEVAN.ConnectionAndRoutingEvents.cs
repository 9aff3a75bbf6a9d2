/*
 * Handles this module's timed callbacks, the telnet socket's connect-and-retry cycle, the parsing
 * of incoming lines and the sending of setting commands. The reboot and factory-default waits each
 * send a STATUS query. Every socket status change restarts the TELNETDELAY wait. When that wait
 * expires, the module either clears the receive buffer, raises its ready and polling flags and
 * queries SCALER 0 to 2, or drops and redials the socket. Text from the TCP socket or the RX$
 * serial input is split at CRLF, and each line goes to STATUSPARSER. Setting inputs build a
 * command in the shared STEMPCOMMAND string, as a query path or a CRLF text line depending on
 * COMMMODE, and pass it to SENDSTORECOMMAND.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MELBEVAN
{
    public partial class UserModuleClass_MELBEVAN : SplusObject
    {
        /// <summary>
        /// Runs when the REBOOTDELAY wait expires. It sends one STATUS query so the module's
        /// feedback is refreshed after the device restarts.
        /// </summary>
        public void REBOOTDELAY_CallbackFn( object stateInfo )
        {
        
            try
            {
                // stateInfo is always the Wait object that was scheduled. Removing it from the
                // wait list means the same name can be created again later.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 1206;
                SENDSTORECOMMAND ( __context__ , "STATUS\r\n"  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Runs when the FACTORYDEFAULTDELAY wait expires. In telnet mode it sends TELNETEN 1 before
    /// STATUS. A factory reset may leave telnet disabled, so the order matters: the status query
    /// would be useless if telnet were still off.
    /// </summary>
    public void FACTORYDEFAULTDELAY_CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 1216;
            // The comparison is against the literal "Telnet". Any other COMMMODE value, including
            // "REST API", skips straight to the STATUS query.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "Telnet" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1217;
                SENDSTORECOMMAND ( __context__ , "TELNETEN 1\r\n"  ) ; 
                } 
            
            __context__.SourceCodeLine = 1219;
            SENDSTORECOMMAND ( __context__ , "STATUS\r\n"  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Schedules a check of the socket state in 200 wait units, which is two seconds in SIMPL+ timing.
/// The status event cancels any pending TELNETDELAY before calling this, so only one check is ever
/// outstanding.
/// </summary>
private void CHECKSOCKETSTATUS (  SplusExecutionContext __context__ ) 
    { 
    __context__.SourceCodeLine = 1480;
    CreateWait ( "TELNETDELAY" , 200 , TELNETDELAY_Callback ) ;
    } 
    
/// <summary>
/// Runs when the TELNETDELAY wait expires, two seconds after the most recent socket status change.
/// It decides whether the telnet link is usable or must be redialled.
/// </summary>
public void TELNETDELAY_CallbackFn( object stateInfo )
{

    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        __context__.SourceCodeLine = 1482;
        // SOCKET_CONNECTED (2) is the connected state. Any other state when the wait expires
        // counts as a failed connection.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TCPCLIENT.SocketStatus == SOCKET_CONNECTED ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1484;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1484;
                Trace ( "Telnet Connected clear buffer and begin polling" ) ;
                } 
            
            __context__.SourceCodeLine = 1485;
            // Anything received before the connection was confirmed is thrown away here. Without
            // this, partial or stale lines would reach STATUSPARSER ahead of the fresh replies.
            Functions.ClearBuffer ( TCPCLIENT .  SocketRxBuf ) ; 
            __context__.SourceCodeLine = 1486;
            // These flags are shared with the module's send and poll logic. Setting them all to 1
            // releases the command queue, marks the controls as changed, and lets polling start on
            // this new connection.
            ICTRLSCHANGED = 1 ; 
            __context__.SourceCodeLine = 1487;
            IREADY = 1 ; 
            __context__.SourceCodeLine = 1488;
            INEXTSEND = 1 ; 
            __context__.SourceCodeLine = 1489;
            INEXTSTORE = 1 ; 
            __context__.SourceCodeLine = 1490;
            READYTOPOLL = 1 ; 
            __context__.SourceCodeLine = 1491;
            MODULE_ENABLE_DLY = 1 ; 
            __context__.SourceCodeLine = 1493;
            // Queries SCALER indices 0, 1 and 2 one after another through the normal
            // send-and-store path, so the replies arrive once the link is marked ready.
            SENDSTORECOMMAND ( __context__ , "SCALER 0\r\n"  ) ; 
            __context__.SourceCodeLine = 1494;
            SENDSTORECOMMAND ( __context__ , "SCALER 1\r\n"  ) ; 
            __context__.SourceCodeLine = 1495;
            SENDSTORECOMMAND ( __context__ , "SCALER 2\r\n"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1501;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1501;
                Trace ( "Telnet Not connected in time, close and retry" ) ;
                } 
            
            __context__.SourceCodeLine = 1502;
            // Closes the socket before redialling. The redial produces new status events, and each
            // of those schedules another TELNETDELAY check, so this forms a retry loop that lasts
            // as long as MODULE_ENABLE stays high.
            Functions.SocketDisconnectClient ( TCPCLIENT ) ; 
            __context__.SourceCodeLine = 1503;
            // Pauses 100 units, one second, between disconnect and reconnect so the close can
            // finish before a new connection is started.
            Functions.Delay ( 100 ) ; 
            __context__.SourceCodeLine = 1504;
            // Redials the address in IP on the standard telnet port 23.
            Functions.SocketConnectClient ( TCPCLIENT , IP , 23 , 0 ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}
	
/// <summary>
/// Fires on every TCP client status change. It mirrors the raw status to TELNETSOCKETSTATUS_FB and
/// restarts the two-second settle timer. If the module is disabled, the pending check is cancelled
/// and no new one is scheduled, which stops any reconnect loop.
/// </summary>
object TCPCLIENT_OnSocketStatus_0(Object __Info__)

    { 
    SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
        __context__.SourceCodeLine = 1510;
        TELNETSOCKETSTATUS_FB . Value = (ushort) ( TCPCLIENT.SocketStatus ) ; 
        __context__.SourceCodeLine = 1511;
        // Cancelling first ensures a burst of status changes, such as connecting and then
        // connected, leaves only one pending check, timed from the last change.
        CancelWait ( "TELNETDELAY" ) ; 
        __context__.SourceCodeLine = 1512;
        if ( Functions.TestForTrue  ( ( MODULE_ENABLE  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 1513;
            CHECKSOCKETSTATUS (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SocketInfo__ ); }
    return this;
    
}

/// <summary>
/// Drains the socket receive buffer one CRLF-terminated line at a time. SRECEIVE is local and sized
/// for 300 characters, so each call starts empty.
/// </summary>
object TCPCLIENT_OnSocketReceive_1(Object __Info__)

    { 
    SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
        CrestronString SRECEIVE;
        SRECEIVE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 300, this );
        
        __context__.SourceCodeLine = 1523;
        // The loop runs until the buffer is empty. If three lines arrive in one packet,
        // STATUSPARSER is called three times, in arrival order.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( TCPCLIENT .  SocketRxBuf ) > 0 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1525;
            // Gather removes the text up to and including the CRLF from SocketRxBuf. This is what
            // shrinks the buffer and lets the loop condition eventually fail.
            SRECEIVE . UpdateValue ( Functions.Gather ( "\r\n" , TCPCLIENT .  SocketRxBuf )  ) ; 
            __context__.SourceCodeLine = 1526;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1526;
                Trace ( "Telnet Received= {0}", SRECEIVE ) ;
                } 
            
            __context__.SourceCodeLine = 1527;
            STATUSPARSER (  __context__ , SRECEIVE) ; 
            __context__.SourceCodeLine = 1523;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SocketInfo__ ); }
    return this;
    
}

/// <summary>
/// Serial counterpart of the socket receive handler. It splits RX$ at CRLF and hands each line to
/// the same STATUSPARSER, so both transports share one parsing path.
/// </summary>
object RX__DOLLAR___OnChange_2(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1537;
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RX__DOLLAR__ ) > 0 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1539;
            // Unlike the socket handler, the line goes into SLINES, a module-level string rather
            // than a local one. Its contents remain after the handler returns.
            SLINES . UpdateValue ( Functions.Gather ( "\r\n" , RX__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 1540;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1540;
                Trace ( "Serial Received= {0}", SLINES ) ;
                } 
            
            __context__.SourceCodeLine = 1541;
            STATUSPARSER (  __context__ , SLINES) ; 
            __context__.SourceCodeLine = 1537;
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends an operation-mode change only when the requested value differs from OPERATIONMODE_FB.
/// Re-driving the current mode produces no traffic.
/// </summary>
object OPERATIONMODE_OnChange_3(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1547;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (OPERATIONMODE  .UshortValue != OPERATIONMODE_FB  .Value) )  ) ) ) 
            { 
            __context__.SourceCodeLine = 1549;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1551;
                // In REST mode the command is a query path without a line ending, for example
                // opMode?opMode=2 for input 2. Otherwise it is a text line such as OPMODE 2
                // followed by CRLF. The value is cast to short, so inputs above 32767 would format
                // as negative numbers.
                MakeString ( STEMPCOMMAND , "opMode?opMode={0:d}", (short)OPERATIONMODE  .UshortValue) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1555;
                MakeString ( STEMPCOMMAND , "OPMODE {0:d}\r\n", (short)OPERATIONMODE  .UshortValue) ; 
                } 
            
            __context__.SourceCodeLine = 1557;
            SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// A push on any element of the HOSTMEETING input array sends that element's position as the host
/// number. There is no feedback comparison here, so every push sends a command.
/// </summary>
object HOSTMEETING_OnPush_4(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1563;
        // The array index is 1-based. Subtracting one means the first input sends host 0 and the
        // third sends host 2.
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1566;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1568;
            MakeString ( STEMPCOMMAND , "hostMeeting?host={0:d}", (short)(I - 1)) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1572;
            MakeString ( STEMPCOMMAND , "HOSTMEETING {0:d}\r\n", (short)(I - 1)) ; 
            } 
        
        __context__.SourceCodeLine = 1574;
        SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends the requested display source only when it differs from DISPLAYSOURCE_FB. The command is
/// built in the same REST-or-text form as the other settings.
/// </summary>
object DISPLAYSOURCE_OnChange_5(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1579;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DISPLAYSOURCE  .UshortValue != DISPLAYSOURCE_FB  .Value) )  ) ) ) 
            { 
            __context__.SourceCodeLine = 1581;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1583;
                MakeString ( STEMPCOMMAND , "displaySrc?displaySrc={0:d}", (short)DISPLAYSOURCE  .UshortValue) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1587;
                MakeString ( STEMPCOMMAND , "DISPLAYSRC {0:d}\r\n", (short)DISPLAYSOURCE  .UshortValue) ; 
                } 
            
            __context__.SourceCodeLine = 1589;
            SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Share source is refused when DEVICEISDOCK is set. In that case nothing is sent, and a trace is
/// written only when DEBUG is high.
/// </summary>
object SHARESOURCE_OnChange_6(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1594;
        // The dock check comes before the feedback comparison, so a changed value on a dock is
        // still rejected.
        if ( Functions.TestForTrue  ( ( Functions.Not( DEVICEISDOCK ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1596;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SHARESOURCE  .UshortValue != SHARESOURCE_FB  .Value) )  ) ) ) 
                { 
                __context__.SourceCodeLine = 1598;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1600;
                    MakeString ( STEMPCOMMAND , "shareSrc?shareSrc={0:d}", (short)SHARESOURCE  .UshortValue) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1604;
                    MakeString ( STEMPCOMMAND , "SHARESRC {0:d}\r\n", (short)SHARESOURCE  .UshortValue) ; 
                    } 
                
                __context__.SourceCodeLine = 1606;
                SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1609;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1610;
                Trace ( "Not Supported on TOGGLE DOCK") ;
                } 
            
            } 
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Laptop source commands require DEVICEISXT. The new value must also differ from LAPTOPSOURCE_FB
/// and be greater than zero.
/// </summary>
object LAPTOPSOURCE_OnChange_7(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1614;
        if ( Functions.TestForTrue  ( ( DEVICEISXT)  ) ) 
            { 
            __context__.SourceCodeLine = 1616;
            // Both conditions must hold. Driving the input to 0 never sends anything, and
            // repeating the current value never sends anything either.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (LAPTOPSOURCE  .UshortValue != LAPTOPSOURCE_FB  .Value) )) && Functions.TestForTrue ( Functions.BoolToInt( LAPTOPSOURCE  .UshortValue > 0 ))) )) ) 
                { 
                __context__.SourceCodeLine = 1618;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1620;
                    MakeString ( STEMPCOMMAND , "laptopSrc?laptopSrc={0:d}", (short)LAPTOPSOURCE  .UshortValue) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1624;
                    MakeString ( STEMPCOMMAND , "LAPTOPSRC {0:d}\r\n", (short)LAPTOPSOURCE  .UshortValue) ; 
                    } 
                
                __context__.SourceCodeLine = 1626;
                SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1629;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1630;
                Trace ( "TOGGLE ROOMS XT not detected") ;
                } 
            
            } 
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends a USB host change only when the requested value differs from USB_HOST_FB. The REST path
/// and the text command carry the same number.
/// </summary>
object USB_HOST_OnChange_8(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1635;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (USB_HOST  .UshortValue != USB_HOST_FB  .Value) )  ) ) ) 
            { 
            __context__.SourceCodeLine = 1637;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1639;
                MakeString ( STEMPCOMMAND , "usbHost?usbHost={0:d}", (short)USB_HOST  .UshortValue) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1643;
                MakeString ( STEMPCOMMAND , "USBHOST {0:d}\r\n", (short)USB_HOST  .UshortValue) ; 
                } 
            
            __context__.SourceCodeLine = 1645;
            SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends the host-meeting priority when it differs from HOSTMEETINGPRIORITY_FB. In REST mode the
/// query parameter is named host, not priorHostMeeting.
/// </summary>
object HOSTMEETINGPRIORITY_OnChange_9(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1650;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (HOSTMEETINGPRIORITY  .UshortValue != HOSTMEETINGPRIORITY_FB  .Value) )  ) ) ) 
            { 
            __context__.SourceCodeLine = 1652;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1654;
                // For example, input 1 in REST mode yields priorHostMeeting?host=1. In text mode
                // the same input yields PRIORHOSTMEETING 1 followed by CRLF.
                MakeString ( STEMPCOMMAND , "priorHostMeeting?host={0:d}", (short)HOSTMEETINGPRIORITY  .UshortValue) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1658;
                MakeString ( STEMPCOMMAND , "PRIORHOSTMEETING {0:d}\r\n", (short)HOSTMEETINGPRIORITY  .UshortValue) ; 
                } 
            
            __context__.SourceCodeLine = 1660;
            SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
            } 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// The USB switch mode can be changed only while the reported operation mode feedback equals 2. The
/// check uses the feedback, not the requested OPERATIONMODE value, so the device must have
/// confirmed that mode first.
/// </summary>
object USBSWITCHMODE_OnChange_10(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1666;
        // Both the mode check and the value comparison must pass. If the mode feedback is 1, a
        // changed switch-mode request is dropped, and only the debug trace reports it.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( OPERATIONMODE_FB  .Value == 2 )) && Functions.TestForTrue ( Functions.BoolToInt( (USBSWITCHMODE  .UshortValue != USBSWITCHMODE_FB  .Value) ))) )) ) 
            { 
            __context__.SourceCodeLine = 1668;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1670;
                MakeString ( STEMPCOMMAND , "usbHostSwMode?usbHostSwMode={0:d}", (short)USBSWITCHMODE  .UshortValue) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1674;
                MakeString ( STEMPCOMMAND , "USBHOSTSWMODE {0:d}\r\n", (short)USBSWITCHMODE  .UshortValue) ; 
                } 
            
            __context__.SourceCodeLine = 1676;
            SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1678;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 1679;
                Trace ( "Not supported in current Operation Mode {0:d}", (short)OPERATIONMODE_FB  .Value) ; 
                } 
            
            } 
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Uses the same gating as the switch-mode handler: operation mode feedback must be 2, and the
/// requested value must differ from USBPRIORITY_FB. Otherwise the request is dropped.
/// </summary>
object USBPRIORITY_OnChange_11(Object __EventInfo__)
    {
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1683;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( OPERATIONMODE_FB  .Value == 2 )) && Functions.TestForTrue ( Functions.BoolToInt( (USBPRIORITY  .UshortValue != USBPRIORITY_FB  .Value) ))) )) ) 
            { 
            __context__.SourceCodeLine = 1685;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMMODE  ==  "REST API" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1687;
                MakeString ( STEMPCOMMAND , "priorUsbHost?priorUsbHost={0:d}", (short)USBPRIORITY  .UshortValue) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1691;
                MakeString ( STEMPCOMMAND , "PRIORUSBHOST {0:d}\r\n", (short)USBPRIORITY  .UshortValue) ; 
                } 
            
            __context__.SourceCodeLine = 1693;
            SENDSTORECOMMAND ( __context__ , STEMPCOMMAND ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1695;
            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1696;
                // Unlike the switch-mode handler, this trace does not include the current mode
                // value.
                Trace ( "Not supported in current Operation Mode") ;
                } 
            
            } 
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    

}
}
