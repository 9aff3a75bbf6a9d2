/*
 * Turns input changes and button presses into device commands, formatted as REST query paths or as
 * CR-LF-terminated text commands depending on COMMMODE. Six of the change handlers follow one
 * pattern: check the device type, require OPERATIONMODE_FB to be 2, skip values already equal to
 * their feedback, build the command into the shared STEMPCOMMAND buffer, and pass it straight to
 * SENDSTORECOMMAND. The push handlers send fixed strings for maintenance actions.
 * MODULE_ENABLE_OnChange_25 sets or clears readiness flags such as READYTOPOLL, and POLL_OnPush_18
 * checks that flag before calling POLLING. Every handler wraps its work in the same
 * try/catch/finally so that ObjectFinallyHandler runs on every path.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MELBEVAN
{

    public partial class UserModuleClass_MELBEVAN : SplusObject
    {
        /// <summary>
        /// Runs when the display switch mode input changes. It sends the new mode only when
        /// OPERATIONMODE_FB is 2 and the requested value differs from DISPLAYSWITCHMODE_FB, so
        /// repeating the current mode sends nothing. In any other operation mode the change is
        /// dropped and, with DEBUG on, traced.
        /// </summary>
        object DISPLAYSWITCHMODE_OnChange_12(Object __EventInfo__)

        {
            // The runtime passes the signal event as an untyped object, so it is cast here to
            // reach the signal data needed to start the execution context.
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                // Sets up the execution context that the helper calls below take. The same q is
                // released in the finally block, so cleanup happens whether or not the body
                // throws.
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1700;
                // Both conditions must hold: operation mode feedback 2 and a requested value that
                // differs from feedback. Example: DISPLAYSWITCHMODE 3 with feedback 3 falls to the
                // else branch, while 3 with feedback 1 sends the command.
                if (Functions.TestForTrue(Functions.BoolToInt((Functions.TestForTrue(Functions.BoolToInt( (OPERATIONMODE_FB  .Value == 2) )) && Functions.TestForTrue(Functions.BoolToInt( Functions.Not( Functions.BoolToInt( DISPLAYSWITCHMODE  .UshortValue == DISPLAYSWITCHMODE_FB  .Value ) ) )) ) ))) 
                    { 
                    __context__.SourceCodeLine = 1702;
                    // The comparison is an exact string match, so any COMMMODE other than "REST
                    // API" (including "Telnet") takes the text-command branch.
                    if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                        {
                        __context__.SourceCodeLine = 1704;
                        // The REST form is a path with a query string and no line terminator, for
                        // example "displaySwMode?displaySwMode=2" for an input of 2.
                        MakeString ( STEMPCOMMAND , "displaySwMode?displaySwMode={0:d}", (short)DISPLAYSWITCHMODE.UshortValue) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1708;
                        // The text form ends in CR-LF, which the other side needs to mark the end
                        // of the command; an input of 2 gives "DISPLAYSWMODE 2" followed by CR-LF.
                        MakeString ( STEMPCOMMAND , "DISPLAYSWMODE {0:d}\r\n", (short)DISPLAYSWITCHMODE.UshortValue) ; 
                        }
                    
                    __context__.SourceCodeLine = 1710;
                    // STEMPCOMMAND is one buffer shared by all handlers here, so it is passed on
                    // at once, before any other handler can overwrite it.
                    SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1712;
                    // The trace appears only while DEBUG is nonzero; otherwise an unsupported
                    // request is dropped with no output at all.
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1713;
                        Trace( "Not supported in current Operation Mode") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            // Every handler returns the module object itself after the finally block has run,
            // including when an exception was caught.
            return this;
            
        }
        
    /// <summary>
    /// Handles a change in display source priority using the same gate as the display switch mode
    /// handler: operation mode feedback must be 2 and the value must differ from
    /// DISPLAYPRIORITY_FB. With REST it sends "priorDisplaySrc?priorDisplaySrc=N"; otherwise it
    /// sends "PRIORDISPLAYSRC N" with CR-LF. Unlike the share and laptop handlers, it has no
    /// device-type check.
    /// </summary>
    object DISPLAYPRIORITY_OnChange_13(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1717;
                // When the requested priority equals DISPLAYPRIORITY_FB, nothing is sent, so
                // re-asserting the current value costs no traffic.
                if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (OPERATIONMODE_FB  .Value == 2) )) && Functions.TestForTrue(Functions.BoolToInt( Functions.Not( Functions.BoolToInt( DISPLAYPRIORITY  .UshortValue == DISPLAYPRIORITY_FB  .Value ) ) )) ) ))) 
                    { 
                    __context__.SourceCodeLine = 1719;
                    if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                        {
                        __context__.SourceCodeLine = 1721;
                        MakeString ( STEMPCOMMAND , "priorDisplaySrc?priorDisplaySrc={0:d}", (short)DISPLAYPRIORITY.UshortValue) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1725;
                        MakeString ( STEMPCOMMAND , "PRIORDISPLAYSRC {0:d}\r\n", (short)DISPLAYPRIORITY.UshortValue) ; 
                        }
                    
                    __context__.SourceCodeLine = 1727;
                    SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1729;
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1730;
                        Trace( "Not supported in current Operation Mode") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Handles a change in share switch mode. It adds a device-type gate in front of the usual
    /// operation-mode and feedback checks, and rejects the request outright when DEVICEISDOCK is
    /// set. On an allowed device it sends "shareSwMode?shareSwMode=N" or "SHARESWMODE N" with
    /// CR-LF.
    /// </summary>
    object SHARESWITCHMODE_OnChange_14(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1734;
                // The dock check comes first, so on a dock the operation mode is never looked at
                // and only the dock trace can appear.
                if (Functions.TestForTrue(Functions.Not( DEVICEISDOCK )))
                    {
                    __context__.SourceCodeLine = 1736;
                    // This is the same double gate as in the display handlers: OPERATIONMODE_FB
                    // must be 2 and SHARESWITCHMODE must differ from SHARESWITCHMODE_FB.
                    if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (OPERATIONMODE_FB  .Value == 2) )) && Functions.TestForTrue(Functions.BoolToInt( Functions.Not( Functions.BoolToInt( SHARESWITCHMODE  .UshortValue == SHARESWITCHMODE_FB  .Value ) ) )) ) ))) 
                        { 
                        __context__.SourceCodeLine = 1738;
                        if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                            {
                            __context__.SourceCodeLine = 1740;
                            MakeString ( STEMPCOMMAND , "shareSwMode?shareSwMode={0:d}", (short)SHARESWITCHMODE.UshortValue) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1744;
                            MakeString ( STEMPCOMMAND , "SHARESWMODE {0:d}\r\n", (short)SHARESWITCHMODE.UshortValue) ; 
                            }
                        
                        __context__.SourceCodeLine = 1746;
                        SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1748;
                        if (Functions.TestForTrue(DEBUG.Value))
                            {
                            __context__.SourceCodeLine = 1749;
                            Trace( "Not supported in current Operation Mode") ; 
                            }
                        
                        }
                    
                    }
                
                else 
                    {
                    // This branch is reached only when DEVICEISDOCK is true. It gives a different
                    // debug message from the operation-mode rejection, so traces show which gate
                    // refused the change.
                    __context__.SourceCodeLine = 1751;
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1752;
                        Trace( "Not Supported on TOGGLE DOCK") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Handles a change in share source priority, with the same gates as the share switch mode
    /// handler: no dock, operation mode feedback 2, and a value differing from SHAREPRIORITY_FB. It
    /// sends "priorShareSrc?priorShareSrc=N" over REST or "PRIORSHARESRC N" with CR-LF otherwise.
    /// </summary>
    object SHAREPRIORITY_OnChange_15(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1756;
                // Dock devices are refused before any other check, so nothing is sent and the dock
                // trace is the only possible output.
                if (Functions.TestForTrue(Functions.Not( DEVICEISDOCK )))
                    {
                    __context__.SourceCodeLine = 1758;
                    if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (OPERATIONMODE_FB  .Value == 2) )) && Functions.TestForTrue(Functions.BoolToInt( Functions.Not( Functions.BoolToInt( SHAREPRIORITY  .UshortValue == SHAREPRIORITY_FB  .Value ) ) )) ) ))) 
                        { 
                        __context__.SourceCodeLine = 1760;
                        if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                            {
                            __context__.SourceCodeLine = 1762;
                            MakeString ( STEMPCOMMAND , "priorShareSrc?priorShareSrc={0:d}", (short)SHAREPRIORITY.UshortValue) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1766;
                            MakeString ( STEMPCOMMAND , "PRIORSHARESRC {0:d}\r\n", (short)SHAREPRIORITY.UshortValue) ; 
                            }
                        
                        __context__.SourceCodeLine = 1768;
                        SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1770;
                        if (Functions.TestForTrue(DEBUG.Value))
                            {
                            __context__.SourceCodeLine = 1771;
                            Trace( "Not supported in current Operation Mode") ; 
                            }
                        
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1773;
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1774;
                        Trace( "Not Supported on TOGGLE DOCK") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Handles a change in laptop switch mode. This one is the reverse of the share handlers: it
    /// works only when DEVICEISXT is set. After the usual operation-mode and feedback checks it
    /// sends "laptopSwMode?laptopSwMode=N" or "LAPTOPSWMODE N" with CR-LF.
    /// </summary>
    object LAPTOPSWITCHMODE_OnChange_16(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1778;
                // When DEVICEISXT is zero, the request goes to the "not detected" trace branch and
                // the operation mode is never evaluated.
                if (Functions.TestForTrue(DEVICEISXT))
                    {
                    __context__.SourceCodeLine = 1780;
                    if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (OPERATIONMODE_FB  .Value == 2) )) && Functions.TestForTrue(Functions.BoolToInt( Functions.Not( Functions.BoolToInt( LAPTOPSWITCHMODE  .UshortValue == LAPTOPSWITCHMODE_FB  .Value ) ) )) ) ))) 
                        { 
                        __context__.SourceCodeLine = 1782;
                        if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                            {
                            __context__.SourceCodeLine = 1784;
                            MakeString ( STEMPCOMMAND , "laptopSwMode?laptopSwMode={0:d}", (short)LAPTOPSWITCHMODE.UshortValue) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1788;
                            MakeString ( STEMPCOMMAND , "LAPTOPSWMODE {0:d}\r\n", (short)LAPTOPSWITCHMODE.UshortValue) ; 
                            }
                        
                        __context__.SourceCodeLine = 1790;
                        SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1792;
                        if (Functions.TestForTrue(DEBUG.Value))
                            {
                            __context__.SourceCodeLine = 1793;
                            Trace( "Not supported in current Operation Mode") ; 
                            }
                        
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1795;
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1796;
                        Trace( "TOGGLE ROOMS XT not detected") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Handles a change in laptop source priority, only when DEVICEISXT is set. Compared with the
    /// other priority handlers, it has an extra rule that the value must be above zero.
    /// </summary>
    object LAPTOPPRIORITY_OnChange_17(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1800;
                if (Functions.TestForTrue(DEVICEISXT))
                    {
                    __context__.SourceCodeLine = 1802;
                    // Three conditions must all hold: operation mode feedback 2, LAPTOPPRIORITY
                    // greater than 0, and a value that differs from LAPTOPPRIORITY_FB. Example: an
                    // input of 0 is always refused, even if feedback is 2, and it lands in the
                    // operation-mode trace, not a separate message.
                    if (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (OPERATIONMODE_FB  .Value == 2) )) && Functions.TestForTrue(Functions.BoolToInt( (LAPTOPPRIORITY  .UshortValue > 0) )) ) )) && Functions.TestForTrue(Functions.BoolToInt( Functions.Not( Functions.BoolToInt( LAPTOPPRIORITY  .UshortValue == LAPTOPPRIORITY_FB  .Value ) ) )) ) ))) 
                        { 
                        __context__.SourceCodeLine = 1804;
                        if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                            {
                            __context__.SourceCodeLine = 1806;
                            // The cast to short means that, in the default unchecked context, a
                            // value above 32767 would be formatted as negative; for example, 40000
                            // would appear as -25536. The same holds for every handler here that
                            // casts a ushort value to short.
                            MakeString ( STEMPCOMMAND , "priorLaptopSrc?priorLaptopSrc={0:d}", (short)LAPTOPPRIORITY.UshortValue) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1810;
                            MakeString ( STEMPCOMMAND , "PRIORLAPTOPSRC {0:d}\r\n", (short)LAPTOPPRIORITY.UshortValue) ; 
                            }
                        
                        __context__.SourceCodeLine = 1812;
                        SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1814;
                        if (Functions.TestForTrue(DEBUG.Value))
                            {
                            __context__.SourceCodeLine = 1815;
                            Trace( "Not supported in current Operation Mode") ; 
                            }
                        
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1817;
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1818;
                        Trace( "TOGGLE ROOMS XT not detected") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Runs a poll on demand. It only calls POLLING while READYTOPOLL is 1, so a press while the
    /// module is disabled, or before MODULE_ENABLE_OnChange_25 has set the flag, does nothing.
    /// </summary>
    object POLL_OnPush_18(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1823;
                // READYTOPOLL is set to 1 and 0 by the module-enable handler below, so this check
                // ties manual polling to the enabled state that handler records.
                if (Functions.TestForTrue(Functions.BoolToInt( READYTOPOLL == 1 )))
                    {
                    __context__.SourceCodeLine = 1825;
                    POLLING (  __context__  ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a reboot request on a press, with no operation-mode or device-type check. The only
    /// choice made is the command format: "reboot" over REST or "REBOOT" with CR-LF otherwise.
    /// </summary>
    object REBOOT_OnPush_19(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1830;
                // Like the other push handlers, the format is chosen by exact comparison with
                // "REST API"; every other mode string gets the text form.
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1832;
                    SENDSTORECOMMAND (  __context__ , "reboot" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1836;
                    SENDSTORECOMMAND (  __context__ , "REBOOT\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a factory-default request on a press with no confirmation or mode gate, so any push on
    /// this input sends it straight away.
    /// </summary>
    object FACTORYDEFAULT_OnPush_20(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1842;
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1845;
                    // The REST form has no argument, while the text form below carries an explicit
                    // "0" argument, so the two formats are not mirror images of each other.
                    SENDSTORECOMMAND (  __context__ , "rstr" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1850;
                    SENDSTORECOMMAND (  __context__ , "RSTR 0\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a version query on a press: "version" over REST or "VERSION" with CR-LF otherwise.
    /// Handling of the reply is not done here.
    /// </summary>
    object VERSION_OnPush_21(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1855;
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1857;
                    SENDSTORECOMMAND (  __context__ , "version" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1861;
                    SENDSTORECOMMAND (  __context__ , "VERSION\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a status query on a press, in the same way as the version handler: "status" over REST
    /// or "STATUS" with CR-LF otherwise.
    /// </summary>
    object STATUS_OnPush_22(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1866;
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1868;
                    SENDSTORECOMMAND (  __context__ , "status" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1872;
                    SENDSTORECOMMAND (  __context__ , "STATUS\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a host-button command on a press: "hostButton" over REST or "HOSTBUTTON" with CR-LF
    /// otherwise. There is no gating beyond the choice of format.
    /// </summary>
    object HOST_BUTTON_OnPush_23(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1877;
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1879;
                    SENDSTORECOMMAND (  __context__ , "hostButton" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1883;
                    SENDSTORECOMMAND (  __context__ , "HOSTBUTTON\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Handles a change on the USB-C 4K60 enable input by sending a toggle rather than the input's
    /// value. The value sent is the logical inverse of USBC4K60EN_FB, so it always asks for the
    /// opposite of the current feedback. The handler is refused on devices where DEVICEISXT is set.
    /// </summary>
    object USBC4K60EN_OnChange_24(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1888;
                // Here the device-type gate is the inverse of the laptop handlers: this command is
                // sent only when DEVICEISXT is zero.
                if (Functions.TestForTrue(Functions.Not( DEVICEISXT )))
                    {
                    __context__.SourceCodeLine = 1891;
                    if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                        {
                        __context__.SourceCodeLine = 1893;
                        // Functions.Not on the feedback gives the value to send. Example: with
                        // feedback 1 the command carries 0, and with feedback 0 it carries 1,
                        // whatever value the input changed to. Unlike the mode handlers, there is
                        // no operation-mode or equality check.
                        MakeString ( STEMPCOMMAND , "usbc4K60En?usbc4K60En={0:d}", (short)Functions.Not( USBC4K60EN_FB  .Value )) ; 
                        __context__.SourceCodeLine = 1894;
                        SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1898;
                        // The text form uses the same inverted feedback value with a CR-LF
                        // terminator. Each branch calls SENDSTORECOMMAND itself, rather than
                        // sharing one call after the if/else.
                        MakeString ( STEMPCOMMAND , "USBC4K60EN {0:d}\r\n", (short)Functions.Not( USBC4K60EN_FB  .Value )) ; 
                        __context__.SourceCodeLine = 1899;
                        SENDSTORECOMMAND (  __context__ , STEMPCOMMAND ) ; 
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1903;
                    if (Functions.TestForTrue(DEBUG.Value))
                        {
                        __context__.SourceCodeLine = 1904;
                        Trace( "TOGGLE ROOMS XT do not support USB-C Lanes changes") ; 
                        }
                    
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Enables or disables the module. Enabling with COMMMODE "Telnet" opens a TCP client, while
    /// any other mode sets the readiness and queue flags directly, because no socket is opened.
    /// Disabling always disconnects the client and clears the readiness flags, whatever the mode.
    /// </summary>
    object MODULE_ENABLE_OnChange_25(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1909;
                // The connected feedback is cleared on every change, whether enabling or
                // disabling. In Telnet mode it stays 0 here even while the connection attempt is
                // under way.
                DEVICECONNECTED_FB . Value = 0 ; 
                __context__.SourceCodeLine = 1911;
                if (Functions.TestForTrue(Functions.BoolToInt( MODULE_ENABLE  .Value == 1 )))
                    {
                    __context__.SourceCodeLine = 1913;
                    // This is an exact match on "Telnet". Any other string, including "REST API",
                    // takes the branch that sets the flags without opening a socket.
                    if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "Telnet" )))
                        {
                        __context__.SourceCodeLine = 1915;
                        // Connects to the configured IP on port 23, the standard Telnet port. The
                        // readiness flags are not set in this branch.
                        Functions.SocketConnectClient ( TCPCLIENT , IP , 23, 0 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1919;
                        // In non-Telnet mode all six flags go to 1 together. This includes
                        // READYTOPOLL, which lets POLL_OnPush_18 call POLLING from then on.
                        ICTRLSCHANGED = 1 ; 
                        __context__.SourceCodeLine = 1920;
                        IREADY = 1 ; 
                        __context__.SourceCodeLine = 1921;
                        INEXTSEND = 1 ; 
                        __context__.SourceCodeLine = 1922;
                        INEXTSTORE = 1 ; 
                        __context__.SourceCodeLine = 1923;
                        READYTOPOLL = 1 ; 
                        __context__.SourceCodeLine = 1924;
                        MODULE_ENABLE_DLY = 1 ; 
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1929;
                    // The disconnect is issued even in REST mode, where this handler never opened
                    // the client.
                    Functions.SocketDisconnectClient ( TCPCLIENT ) ; 
                    __context__.SourceCodeLine = 1930;
                    IREADY = 0 ; 
                    __context__.SourceCodeLine = 1931;
                    // INEXTSEND and INEXTSTORE are set to 1 on both enable and disable, while
                    // IREADY, READYTOPOLL and MODULE_ENABLE_DLY go to 0. After a disable, manual
                    // polls are therefore ignored until the module is enabled again.
                    INEXTSEND = 1 ; 
                    __context__.SourceCodeLine = 1932;
                    INEXTSTORE = 1 ; 
                    __context__.SourceCodeLine = 1933;
                    READYTOPOLL = 0 ; 
                    __context__.SourceCodeLine = 1934;
                    MODULE_ENABLE_DLY = 0 ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a CEC power-on command on a press: "cecPower?ctrl=1" over REST or "CECPOWER 1" with
    /// CR-LF otherwise. There is no operation-mode or device-type check.
    /// </summary>
    object DISPLAYCECPOWERON_OnPush_26(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1940;
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1942;
                    SENDSTORECOMMAND (  __context__ , "cecPower?ctrl=1" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1946;
                    SENDSTORECOMMAND (  __context__ , "CECPOWER 1\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a CEC power-off command on a press. It mirrors the power-on handler, with argument 0
    /// in both the REST form ("cecPower?ctrl=0") and the text form ("CECPOWER 0" with CR-LF).
    /// </summary>
    object DISPLAYCECPOWEROFF_OnPush_27(Object __EventInfo__)
    
        {
            SignalEventArgs q = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(q);
                __context__.SourceCodeLine = 1951;
                if (Functions.TestForTrue(Functions.BoolToInt( COMMMODE  == "REST API" ))) 
                    {
                    __context__.SourceCodeLine = 1953;
                    SENDSTORECOMMAND (  __context__ , "cecPower?ctrl=0" ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1957;
                    SENDSTORECOMMAND (  __context__ , "CECPOWER 0\r\n" ) ; 
                    }
                
                
                }
                
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(q); }
            return this;
            
        }
        
    }
}
