/*
 * Event handlers turn control-system signal pushes and changes into device commands for CEC
 * passthrough, automatic HDMI CEC power, per-host USB device power and three scaler outputs. Each
 * handler writes its command into the shared STEMPCOMMAND buffer and passes it to
 * SENDSTORECOMMAND. The command is a REST query path when COMMMODE is exactly "REST API", and
 * otherwise a text command ending in CR/LF. Toggle handlers send the negation of the current
 * feedback, so the device's reported state decides the new value. FunctionMain resets the queue
 * counters and, in REST mode, wires the HTTPS response callback and builds the base URL and bearer
 * header. SIMPLHTTPSCLIENTRESPONSEHANDLER cancels the WTIMEOUT wait and hands the reply to
 * STATUSPARSERHTTP.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_MELBEVAN
{
    public partial class UserModuleClass_MELBEVAN : Crestron.Logos.SplusObjects.SplusObject
    {
        
        
        /// <summary>
        /// Toggles CEC passthrough on each push by sending the inverse of CECPASSTHROUGH_FB. With
        /// feedback 1, Not gives 0, so the REST form is "cecPassthroughEn?enable=0" and the text
        /// form is "CECPASSTHROUGHEN 0\r\n". The push value itself is not used.
        /// </summary>
        object CECPASSTHROUGH_OnPush_28(object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // This context is the one handed to SENDSTORECOMMAND further down.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 1962;
                // The mode test is an exact string comparison: any other COMMMODE value, including
                // an empty one, selects the text-command branch.
                if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                    { 
                    __context__.SourceCodeLine = 1964;
                    MakeString ( STEMPCOMMAND , "cecPassthroughEn?enable={0:d}", (short)Crestron.Logos.SplusLibrary.Functions.Not( CECPASSTHROUGH_FB .Value )) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 1968;
                    // The text form ends in CR LF, unlike the REST path.
                    MakeString ( STEMPCOMMAND , "CECPASSTHROUGHEN {0:d}\r\n", (short)Crestron.Logos.SplusLibrary.Functions.Not( CECPASSTHROUGH_FB .Value )) ; 
                    }
                
                __context__.SourceCodeLine = 1970;
                // STEMPCOMMAND is the one buffer every handler here fills, so it is handed on
                // right after formatting, before another handler can overwrite it.
                SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
                
                }
                
            catch (System.Exception __object_exception__)
                {
                // Exceptions from formatting or sending go to ObjectCatchHandler instead of
                // leaving the event, and the finally block always runs ObjectFinallyHandler with
                // the same event args.
                ObjectCatchHandler(__object_exception__);
                }
            finally
                {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Although this fires on a change of AUTOHDMICECPOWER, it ignores the new input value and
    /// sends the inverse of AUTOHDMICECPOWER_FB. Any change, rising or falling, therefore flips the
    /// device setting relative to its last reported state: feedback 0 sends
    /// "autoHdmiCecPwr?enable=1" or "AUTOHDMICECPWR 1\r\n".
    /// </summary>
    object AUTOHDMICECPOWER_OnChange_29(object __EventInfo__)
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 1974;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 1976;
                MakeString ( STEMPCOMMAND , "autoHdmiCecPwr?enable={0:d}", (short)Crestron.Logos.SplusLibrary.Functions.Not( AUTOHDMICECPOWER_FB .Value )) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 1980;
                MakeString ( STEMPCOMMAND , "AUTOHDMICECPWR {0:d}\r\n", (short)Crestron.Logos.SplusLibrary.Functions.Not( AUTOHDMICECPOWER_FB .Value )) ; 
                }
            
            __context__.SourceCodeLine = 1982;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            
            }
            
        catch (System.Exception __object_exception__)
            {
            ObjectCatchHandler(__object_exception__);
            }
        finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
        return this;
        
    }
    
/// <summary>
/// Sets USB device power for host 0 from the analog input value, unlike the toggles above. A
/// command is sent only when the input differs from USBDEVICEPOWER_ROOMPC_FB. Input 3 with feedback
/// 1 gives "usbDevEn?host=0&amp;devices=3" or "USBDEVEN 0 3\r\n". Input equal to feedback sends
/// nothing.
/// </summary>
object USBDEVICEPOWER_ROOMPC_OnChange_30(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 1986;
        // This comparison suppresses repeats. Setting the input to the value the device already
        // reports produces no traffic, and the send waits until the feedback differs.
        if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( USBDEVICEPOWER_ROOMPC  .UshortValue != USBDEVICEPOWER_ROOMPC_FB.Value ) ) ) ) 
            { 
            __context__.SourceCodeLine = 1988;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 1990;
                // The value is cast to short before {0:d} formatting, so it is written as a signed
                // 16-bit decimal.
                MakeString ( STEMPCOMMAND , "usbDevEn?host=0&devices={0:d}", (short)USBDEVICEPOWER_ROOMPC  .UshortValue) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 1994;
                MakeString ( STEMPCOMMAND , "USBDEVEN 0 {0:d}\r\n", (short)USBDEVICEPOWER_ROOMPC  .UshortValue) ; 
                }
            
            __context__.SourceCodeLine = 1996;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            }
        
        }
        
    catch (System.Exception __object_exception__)
        {
        ObjectCatchHandler(__object_exception__);
        }
    finally
        {
        ObjectFinallyHandler(__SignalEventArg__);
        }
    return this;
    
}

/// <summary>
/// Same compare-then-send logic as the host 0 handler, but with host 1 in both command forms and
/// USBDEVICEPOWER_LUSBC_FB as the comparison.
/// </summary>
object USBDEVICEPOWER_LUSBC_OnChange_31(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2001;
        if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( USBDEVICEPOWER_LUSBC  .UshortValue != USBDEVICEPOWER_LUSBC_FB.Value ) ) ) ) 
            { 
            __context__.SourceCodeLine = 2003;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 2005;
                MakeString ( STEMPCOMMAND , "usbDevEn?host=1&devices={0:d}", (short)USBDEVICEPOWER_LUSBC  .UshortValue) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2009;
                MakeString ( STEMPCOMMAND , "USBDEVEN 1 {0:d}\r\n", (short)USBDEVICEPOWER_LUSBC  .UshortValue) ; 
                }
            
            __context__.SourceCodeLine = 2011;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            }
        
        }
        
    catch (System.Exception __object_exception__)
        {
        ObjectCatchHandler(__object_exception__);
        }
    finally
        {
        ObjectFinallyHandler(__SignalEventArg__);
        }
    return this;
    
}

/// <summary>
/// Same compare-then-send logic with host 2, comparing USBDEVICEPOWER_LHDMI against its feedback.
/// </summary>
object USBDEVICEPOWER_LHDMI_OnChange_32(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2017;
        if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( USBDEVICEPOWER_LHDMI  .UshortValue != USBDEVICEPOWER_LHDMI_FB.Value ) ) ) ) 
            { 
            __context__.SourceCodeLine = 2019;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 2021;
                MakeString ( STEMPCOMMAND , "usbDevEn?host=2&devices={0:d}", (short)USBDEVICEPOWER_LHDMI  .UshortValue) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2025;
                MakeString ( STEMPCOMMAND , "USBDEVEN 2 {0:d}\r\n", (short)USBDEVICEPOWER_LHDMI  .UshortValue) ; 
                }
            
            __context__.SourceCodeLine = 2027;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            }
        
        }
        
    catch (System.Exception __object_exception__)
        {
        ObjectCatchHandler(__object_exception__);
        }
    finally
        {
        ObjectFinallyHandler(__SignalEventArg__);
        }
    return this;
    
}

/// <summary>
/// Same compare-then-send logic with host 3, comparing USBDEVICEPOWER_NOHOST against its feedback.
/// </summary>
object USBDEVICEPOWER_NOHOST_OnChange_33(object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 2032;
        if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( USBDEVICEPOWER_NOHOST  .UshortValue != USBDEVICEPOWER_NOHOST_FB.Value ) ) ) ) 
            { 
            __context__.SourceCodeLine = 2034;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 2036;
                MakeString ( STEMPCOMMAND , "usbDevEn?host=3&devices={0:d}", (short)USBDEVICEPOWER_NOHOST  .UshortValue) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2040;
                MakeString ( STEMPCOMMAND , "USBDEVEN 3 {0:d}\r\n", (short)USBDEVICEPOWER_NOHOST  .UshortValue) ; 
                }
            
            __context__.SourceCodeLine = 2042;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            }
        
        }
        
    catch (System.Exception __object_exception__)
        {
        ObjectCatchHandler(__object_exception__);
        }
    finally
        {
        ObjectFinallyHandler(__SignalEventArg__);
        }
    return this;
    
}

    /// <summary>
    /// Toggles scaler output 0 by sending the inverse of DISPLAYSCALER_FB. Feedback 1 gives
    /// "scaler?output=0&amp;enable=0" or "SCALER 0 0\r\n".
    /// </summary>
    object DISPLAYSCALER_OnPush_34(object __EventInfo__)
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2047;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 2049;
                MakeString ( STEMPCOMMAND , "scaler?output=0&enable={0:d}", (short)Crestron.Logos.SplusLibrary.Functions.Not( DISPLAYSCALER_FB .Value )) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2053;
                MakeString ( STEMPCOMMAND , "SCALER 0 {0:d}\r\n", (short)Crestron.Logos.SplusLibrary.Functions.Not( DISPLAYSCALER_FB .Value )) ; 
                }
            
            __context__.SourceCodeLine = 2055;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            
            }
            
        catch (System.Exception __object_exception__)
            {
            ObjectCatchHandler(__object_exception__);
            }
        finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
        return this;
        
    }
    
    /// <summary>
    /// Toggles scaler output 1 from SHARESCALER_FB in the same way as output 0.
    /// </summary>
    object SHARESCALER_OnPush_35(object __EventInfo__)
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2059;
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                { 
                __context__.SourceCodeLine = 2061;
                MakeString ( STEMPCOMMAND , "scaler?output=1&enable={0:d}", (short)Crestron.Logos.SplusLibrary.Functions.Not( SHARESCALER_FB .Value )) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2065;
                MakeString ( STEMPCOMMAND , "SCALER 1 {0:d}\r\n", (short)Crestron.Logos.SplusLibrary.Functions.Not( SHARESCALER_FB .Value )) ; 
                }
            
            __context__.SourceCodeLine = 2067;
            SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
            
            }
            
        catch (System.Exception __object_exception__)
            {
            ObjectCatchHandler(__object_exception__);
            }
        finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
        return this;
        
    }
    
    /// <summary>
    /// Toggles scaler output 2 from LAPTOPSCALER_FB, but only when DEVICEISXT is true. Otherwise
    /// nothing is sent, and the push leaves only a trace message when DEBUG is high.
    /// </summary>
    object LAPTOPSCALER_OnPush_36(object __EventInfo__)
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2071;
            // DEVICEISXT is read as a plain integer flag; any nonzero value lets the output 2
            // command through.
            if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEVICEISXT) ) ) 
                { 
                __context__.SourceCodeLine = 2073;
                if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COMMMODE  == "REST API") ) ) ) 
                    { 
                    __context__.SourceCodeLine = 2075;
                    MakeString ( STEMPCOMMAND , "scaler?output=2&enable={0:d}", (short)Crestron.Logos.SplusLibrary.Functions.Not( LAPTOPSCALER_FB .Value )) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 2079;
                    MakeString ( STEMPCOMMAND , "SCALER 2 {0:d}\r\n", (short)Crestron.Logos.SplusLibrary.Functions.Not( LAPTOPSCALER_FB .Value )) ; 
                    }
                
                __context__.SourceCodeLine = 2081;
                SENDSTORECOMMAND (  __context__  , STEMPCOMMAND) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 2083;
                // With DEBUG low, a push on a device that is not XT has no visible effect at all.
                if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG  .Value) ) ) 
                    {
                    __context__.SourceCodeLine = 2084;
                    Trace( "TOGGLE ROOMS XT not detected") ; 
                    }
                
                }
            
            }
            
        catch (System.Exception __object_exception__)
            {
            ObjectCatchHandler(__object_exception__);
            }
        finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
        return this;
        
    }
    
/// <summary>
/// Receives HTTPS replies through the delegate FunctionMain assigns in REST mode. The status code
/// and body are passed to STATUSPARSERHTTP along with the content length.
/// </summary>
public void SIMPLHTTPSCLIENTRESPONSEHANDLER ( ushort STATUSCODE , Crestron.SimplSharp.SimplSharpString RESPONSEURL , Crestron.SimplSharp.SimplSharpString MESSAGEBODY , int CONTENTLENGTH )

    { 
    try
    {
        // This handler is reached through a SIMPL# delegate, not a signal event, so its context
        // comes from the delegate start routine and its finally handler takes no event args.
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 2091;
        // The WTIMEOUT wait is cancelled first, so a reply that has arrived is not also treated as
        // a timeout.
        CancelWait ( "WTIMEOUT") ; 
        __context__.SourceCodeLine = 2092;
        // LowWord keeps only the lower 16 bits of the content length to fit the ushort parameter.
        // A length of 70000 (0x11170) is passed as 4464 (0x1170).
        STATUSPARSERHTTP (  __context__ , STATUSCODE , MESSAGEBODY.ToString(), (ushort)( Crestron.Logos.SplusLibrary.Functions.LowWord( (uint)( CONTENTLENGTH ) ) )) ; 
        
        
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Startup runs once initialization has completed. It resets the state the command handlers and
/// queue rely on, then configures the HTTPS client only for REST mode.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 2100;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 2102;
        // Connection feedback starts low at startup.
        DEVICECONNECTED_FB.Value = 0 ; 
        __context__.SourceCodeLine = 2104;
        // The ready flag and the next-send and next-store positions all start at 1 before any
        // command is queued.
        IREADY = 1 ; 
        __context__.SourceCodeLine = 2105;
        INEXTSEND = 1 ; 
        __context__.SourceCodeLine = 2106;
        INEXTSTORE = 1 ; 
        __context__.SourceCodeLine = 2109;
        IDISPLAYSRC = 5 ; 
        __context__.SourceCodeLine = 2110;
        IUSBHOST = 5 ; 
        __context__.SourceCodeLine = 2111;
        // SetArray writes an empty string into every element of SQUEUE, clearing any stored
        // commands.
        Crestron.Logos.SplusLibrary.Functions.SetArray( SQUEUE, "") ; 
        __context__.SourceCodeLine = 2113;
        // The HTTPS client is configured only here and only for REST mode; text mode skips the
        // callback, URL and header setup entirely.
        if  ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( COMMMODE  == "REST API") ) ) ) 
            { 
            __context__.SourceCodeLine = 2115;
            // Assigning the delegate is what routes HTTPS responses into
            // SIMPLHTTPSCLIENTRESPONSEHANDLER.
            HTTPSOBJ . SimplHttpsClientResponse = (HttpsUtility.Symbols.SimplHttpsClientResponseDelegate)SIMPLHTTPSCLIENTRESPONSEHANDLER; 
            __context__.SourceCodeLine = 2116;
            // Every REST command built by the handlers, such as "scaler?output=1&enable=1", is a
            // path relative to this base, which is why those strings carry no host or leading
            // slash.
            _URL  .UpdateValue ( "https://" + IP + "/api/v1/"  ) ; 
            __context__.SourceCodeLine = 2117;
            // APITOKEN is sent as a bearer token in the Authorization header.
            _HEADERS  .UpdateValue ( "Authorization: Bearer " + APITOKEN  ) ; 
            __context__.SourceCodeLine = 2118;
            // RESPONSE_CONTENT is cleared so no earlier reply text is present before the first
            // request.
            RESPONSE_CONTENT  .UpdateValue ( ""  ) ; 
            }
        
        
    }
    catch (System.Exception __object_exception__)
        {
        // A startup exception is routed to ObjectCatchHandler, so any setup steps after the
        // failing one are skipped without stopping the module.
        ObjectCatchHandler(__object_exception__);
        }
    finally
        {
        ObjectFinallyHandler();
        }
    return __obj__;
    }
    
}

}
