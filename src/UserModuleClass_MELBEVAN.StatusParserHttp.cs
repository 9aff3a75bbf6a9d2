/*
 * Processes one HTTP reply from the device: pieces of the body are collected in RESPONSE_CONTENT
 * until they add up to exactly CMDLEN characters, and only then is the status code acted on. A 200
 * reply raises the connected flag and traces "success" or "failed". A pending status request
 * (ISTATUSREQUEST) runs TRJSONPARSE and copies firmware, model, network, configuration,
 * video-source and CEC values into outputs, each written only when it differs from a cached copy
 * or the current feedback. A command whose MCOMMAND text contains "link" instead has its HDBT
 * values cut straight out of the raw body text. Other codes are traced, and apart from 400 they
 * make INEXTSTORE equal to INEXTSEND. Every completed body ends in one dispatch step: when IREADY
 * is 1, the next queued command goes to SENDSTORECOMMAND, or FPOLLTIMEOUT is called when the queue
 * indices are equal.
 */
using System.Diagnostics;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;


namespace UserModule_MELBEVAN
{
    public partial class UserModuleClass_MELBEVAN : SplusObject
    {
        /// <summary>
        /// CODE is compared against 200, 400 and 401; CMD is one piece of a body whose full length
        /// is CMDLEN. Until RESPONSE_CONTENT reaches exactly CMDLEN characters the method only
        /// buffers, so a caller may deliver one body across several calls, and the work below runs
        /// once, on the call that completes it.
        /// </summary>
        private void STATUSPARSERHTTP (SplusExecutionContext __context__, ushort CODE, CrestronString CMD , ushort CMDLEN ) 
            { 
            // RESPONSECOMMAND holds the completed body for the rest of this call, which lets the
            // shared buffer be emptied at once; its 4096-character capacity bounds how much body
            // text the searches below can see.
            CrestronString RESPONSECOMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4096, this );
            // Scratch text for the comma-joined description built for each video source, compared
            // with the SVIDEOMEM cache before anything is written.
            CrestronString JSRESPONSE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            // Receives each value cut out of the raw body in the link branch, before any quote
            // characters are trimmed from it.
            CrestronString LINKVALUE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            // Row index for the link token loop, later reused to hold the display source number
            // that picks the HOSTMEETING_FB label.
            ushort I = 0;
            
            
            // A chunk shorter than CMDLEN is appended to what has been collected; a chunk of
            // CMDLEN or more replaces the buffer outright. Example with CMDLEN 1000: a
            // 600-character chunk is appended, a later 400-character chunk brings the buffer to
            // 1000 and completes it, while a single 1000-character chunk simply becomes the
            // buffer.
            __context__.SourceCodeLine = 720;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( CMD ) < CMDLEN ))  ) ) 
                { 
                __context__.SourceCodeLine = 722;
                RESPONSE_CONTENT  .UpdateValue ( RESPONSE_CONTENT + CMD  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 726;
                RESPONSE_CONTENT  .UpdateValue ( CMD  ) ; 
                } 
            
            // Only an exact length match goes on; while the buffer is still short the call ends
            // here without touching IREADY, any feedback or the command queue.
            __context__.SourceCodeLine = 729;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( RESPONSE_CONTENT ) == CMDLEN ))  ) ) 
                { 
                // The body is copied out and the shared buffer cleared before any parsing, so the
                // next reply starts collecting from empty whichever branch runs below.
                __context__.SourceCodeLine = 732;
                RESPONSECOMMAND  .UpdateValue ( RESPONSE_CONTENT  ) ; 
                __context__.SourceCodeLine = 733;
                RESPONSE_CONTENT  .UpdateValue ( ""  ) ; 
                // Status 200 is the only code that reaches the parsing branches; every other code
                // goes to the error handling further down.
                __context__.SourceCodeLine = 737;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CODE == 200 ))  ) ) 
                    { 
                    // Any 200 reply counts as proof the device answers, so the connected flag is
                    // raised even when the body reports a failed command.
                    __context__.SourceCodeLine = 740;
                    DEVICECONNECTED_FB  .Value = 1 ; 
                    // This test is separate from the "failed" test below, so a body with "success"
                    // but without "failed" also reaches the else branch, where a pending status
                    // request or link command is still processed.
                    __context__.SourceCodeLine = 743;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "success" , RESPONSECOMMAND ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 745;
                        if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 745;
                            Trace( "Command {0} Success", MCOMMAND ) ;
                            }
                        
                        // IREADY = 1 lets the dispatch at the end send the next queued command or
                        // fall back to the poll timeout.
                        __context__.SourceCodeLine = 746;
                        IREADY = 1 ; 
                        } 
                    
                    // A body containing "failed" is only traced with the command text and
                    // released; no feedback is changed for it.
                    __context__.SourceCodeLine = 748;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "failed" , RESPONSECOMMAND ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 750;
                        if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 750;
                            Trace( "Command {0} Error", MCOMMAND ) ;
                            }
                        
                        __context__.SourceCodeLine = 751;
                        IREADY = 1 ; 
                        } 
                    
                    else 
                        { 
                        // ISTATUSREQUEST chooses the full status parse; it is cleared at the end
                        // of that parse, so replies to later ordinary commands do not run it
                        // again.
                        __context__.SourceCodeLine = 753;
                        if ( Functions.TestForTrue  ( ( ISTATUSREQUEST )  ) ) 
                            { 
                            __context__.SourceCodeLine = 755;
                            // Every read of GENERALINFO, CONFIGURATIONINFO, LAPTOP1INFO,
                            // LAPTOP2INFO and ROOMPCINFO below comes after this call on the
                            // completed body.
                            TRJSONPARSE (  __context__ , RESPONSECOMMAND) ; 
                            __context__.SourceCodeLine = 758;
                            // The firmware text joins the first two GENERALINFO entries with a
                            // dot, for example "3" and "14" give "3.14". SFIRMMEM keeps the last
                            // value sent, so FIRMV is written only when that text changes.
                            SFIRMVERSION  .UpdateValue ( GENERALINFO [ 1 ] + "." + GENERALINFO [ 2 ]  ) ; 
                            __context__.SourceCodeLine = 759;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SFIRMMEM != SFIRMVERSION ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 761;
                                SFIRMMEM  .UpdateValue ( SFIRMVERSION  ) ; 
                                __context__.SourceCodeLine = 762;
                                FIRMV  .UpdateValue ( SFIRMVERSION  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 766;
                            // GENERALINFO[6] is searched from position 1 for "XT", then "TR", then
                            // "TD", and the first match sets both flags; when none of the three
                            // occurs, DEVICEISXT and DEVICEISDOCK keep their earlier values.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "XT" , GENERALINFO[6] , 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 768;
                                DEVICEISXT = 1 ; 
                                __context__.SourceCodeLine = 769;
                                DEVICEISDOCK = 0 ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 771;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "TR" , GENERALINFO[6] , 1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 773;
                                    DEVICEISXT = 0 ; 
                                    __context__.SourceCodeLine = 774;
                                    DEVICEISDOCK = 0 ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 776;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "TD" , GENERALINFO[6] , 1 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 778;
                                        DEVICEISXT = 0 ; 
                                        __context__.SourceCodeLine = 779;
                                        DEVICEISDOCK = 1 ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 781;
                            // SMAC, SIP, SSUBNETMEM and SGATEWAYMEM keep the last values pushed
                            // out, so each network output is rewritten only when its GENERALINFO
                            // entry (5, 8, 9 or 10) differs from that copy.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SMAC != GENERALINFO [ 5 ] ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 783;
                                SMAC  .UpdateValue ( GENERALINFO [ 5 ]  ) ; 
                                __context__.SourceCodeLine = 784;
                                MAC_ADDRESS  .UpdateValue ( SMAC  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 786;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SIP != GENERALINFO [ 8 ] ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 788;
                                SIP  .UpdateValue ( GENERALINFO [ 8 ]  ) ; 
                                __context__.SourceCodeLine = 789;
                                IP_ADDRESS  .UpdateValue ( SIP  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 791;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SSUBNETMEM != GENERALINFO [ 9 ] ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 793;
                                SSUBNETMEM  .UpdateValue ( GENERALINFO [ 9 ]  ) ; 
                                __context__.SourceCodeLine = 794;
                                IP_SUBNETMASK  .UpdateValue ( SSUBNETMEM  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 796;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SGATEWAYMEM != GENERALINFO [ 10 ] ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 798;
                                SGATEWAYMEM  .UpdateValue ( GENERALINFO [ 10 ]  ) ; 
                                __context__.SourceCodeLine = 799;
                                IP_GATEWAY  .UpdateValue ( SGATEWAYMEM  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 801;
                            // From here on, configuration entries are read as text, converted with
                            // Atoi and compared with the current feedback or an internal copy; an
                            // output is written only when the numbers differ, so unchanged values
                            // are not driven again on each status poll.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OPERATIONMODE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[1] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 802;
                                OPERATIONMODE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[1] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 803;
                            // The comparison uses the raw number, before the mapping of 4 to 0
                            // below, so while the device reports 4 this block is entered on each
                            // pass, yet the feedback test then finds USB_HOST_FB already at 0.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IUSBHOST != Functions.Atoi( CONFIGURATIONINFO[2] )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 805;
                                IUSBHOST = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[2] ) ) ; 
                                __context__.SourceCodeLine = 806;
                                // A reported host of 4 is stored as 0, so both USB_HOST_FB and the
                                // host/display comparison further down see 0 for it.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IUSBHOST == 4 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 807;
                                    IUSBHOST = 0 ; 
                                    }
                                
                                __context__.SourceCodeLine = 808;
                                // ICTRLSCHANGED is raised only when the USB host feedback really
                                // changes; it triggers the HOSTMEETING_FB update after all
                                // configuration entries are read.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USB_HOST_FB  .Value != IUSBHOST ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 810;
                                    USB_HOST_FB  .Value = IUSBHOST ; 
                                    __context__.SourceCodeLine = 811;
                                    ICTRLSCHANGED = 1 ; 
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 814;
                            // The display source is kept in IDISPLAYSRC besides its feedback
                            // because the host meeting comparison needs it; a change here also
                            // raises ICTRLSCHANGED.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IDISPLAYSRC != Functions.Atoi( CONFIGURATIONINFO[3] )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 816;
                                IDISPLAYSRC = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[3] ) ) ; 
                                __context__.SourceCodeLine = 817;
                                DISPLAYSOURCE_FB  .Value = IDISPLAYSRC ; 
                                __context__.SourceCodeLine = 818;
                                ICTRLSCHANGED = 1 ; 
                                } 
                            
                            __context__.SourceCodeLine = 820;
                            // The share source feedback has no internal copy and is compared
                            // directly with the converted CONFIGURATIONINFO[4].
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SHARESOURCE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[4] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 822;
                                SHARESOURCE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[4] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 824;
                            // IUSBSSMODE and USBC4K60EN_FB are written together from
                            // CONFIGURATIONINFO[11], but only the internal copy is compared, so
                            // the feedback is refreshed only when IUSBSSMODE changes.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IUSBSSMODE != Functions.Atoi( CONFIGURATIONINFO[11] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 826;
                                IUSBSSMODE = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[11] ) ) ; 
                                USBC4K60EN_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[11] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 828;
                            // The switch mode, priority and scaler feedbacks that follow are
                            // compared directly with their CONFIGURATIONINFO entries; the entries
                            // used are 40, 5 to 10, 39, 38, 29, 30 and 41, each tied to one
                            // output.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAPTOPSOURCE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[40] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 830;
                                LAPTOPSOURCE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[40] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 832;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USBSWITCHMODE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[5] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 834;
                                USBSWITCHMODE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[5] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 836;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USBPRIORITY_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[6] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 838;
                                USBPRIORITY_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[6] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 840;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DISPLAYSWITCHMODE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[7] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 842;
                                DISPLAYSWITCHMODE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[7] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 844;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DISPLAYPRIORITY_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[8] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 846;
                                DISPLAYPRIORITY_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[8] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 848;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SHARESWITCHMODE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[9] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 850;
                                SHARESWITCHMODE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[9] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 852;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SHAREPRIORITY_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[10] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 854;
                                SHAREPRIORITY_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[10] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 856;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAPTOPSWITCHMODE_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[39] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 858;
                                LAPTOPSWITCHMODE_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[39] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 860;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAPTOPPRIORITY_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[38] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 862;
                                LAPTOPPRIORITY_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[38] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 864;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DISPLAYSCALER_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[29] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 866;
                                DISPLAYSCALER_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[29] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 868;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SHARESCALER_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[30] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 870;
                                SHARESCALER_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[30] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 872;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAPTOPSCALER_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[41] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 874;
                                LAPTOPSCALER_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[41] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 876;
                            // Entry 3 must be exactly the text "true" for entries 1 and 5 to be
                            // joined with a comma, for example "A" and "B" give "A,B"; any other
                            // value leads to "Not Detected".
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAPTOP1INFO[3] == "true" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 878;
                                MakeString( JSRESPONSE , "{0},{1}", LAPTOP1INFO [ 1 ] , LAPTOP1INFO [ 5 ] ) ; 
                                __context__.SourceCodeLine = 879;
                                // SVIDEOMEM slot 1 keeps the last text sent to USBC_VIDEO_FB, so
                                // the output is rewritten only when the joined text changes.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SVIDEOMEM[ 1 ] != JSRESPONSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 881;
                                    SVIDEOMEM [ 1 ]  .UpdateValue ( JSRESPONSE  ) ; 
                                    __context__.SourceCodeLine = 882;
                                    USBC_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 1 ]  ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 888;
                                // The placeholder is also compared with the cache first, so a
                                // source that stays undetected is not rewritten on every poll.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SVIDEOMEM[ 1 ] != "Not Detected" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 890;
                                    SVIDEOMEM [ 1 ]  .UpdateValue ( "Not Detected"  ) ; 
                                    __context__.SourceCodeLine = 891;
                                    USBC_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 1 ]  ) ; 
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 894;
                            // Same handling for LAPTOP2INFO, cached in SVIDEOMEM slot 2 and sent
                            // to LAPTOP_VIDEO_FB.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAPTOP2INFO[3] == "true" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 896;
                                MakeString( JSRESPONSE , "{0},{1}", LAPTOP2INFO [ 1 ] , LAPTOP2INFO [ 5 ] ) ; 
                                __context__.SourceCodeLine = 897;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SVIDEOMEM[ 2 ] != JSRESPONSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 899;
                                    SVIDEOMEM [ 2 ]  .UpdateValue ( JSRESPONSE  ) ; 
                                    __context__.SourceCodeLine = 900;
                                    LAPTOP_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 2 ]  ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 906;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SVIDEOMEM[ 2 ] != "Not Detected" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 908;
                                    SVIDEOMEM [ 2 ]  .UpdateValue ( "Not Detected"  ) ; 
                                    __context__.SourceCodeLine = 909;
                                    LAPTOP_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 2 ]  ) ; 
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 912;
                            // Same handling for ROOMPCINFO, cached in SVIDEOMEM slot 3 and sent to
                            // ROOMPC_VIDEO_FB; JSRESPONSE is rebuilt for each source, so the three
                            // do not mix.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROOMPCINFO[3] == "true" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 914;
                                MakeString( JSRESPONSE , "{0},{1}", ROOMPCINFO [ 1 ] , ROOMPCINFO [ 5 ] ) ; 
                                __context__.SourceCodeLine = 915;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SVIDEOMEM[ 3 ] != JSRESPONSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 917;
                                    SVIDEOMEM [ 3 ]  .UpdateValue ( JSRESPONSE  ) ; 
                                    __context__.SourceCodeLine = 918;
                                    ROOMPC_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 3 ]  ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 923;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SVIDEOMEM[ 3 ] != "Not Detected" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 925;
                                    SVIDEOMEM [ 3 ]  .UpdateValue ( "Not Detected"  ) ; 
                                    __context__.SourceCodeLine = 926;
                                    ROOMPC_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 3 ]  ) ; 
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 929;
                            // CEC passthrough and automatic CEC power keep internal copies, like
                            // the display source, and their feedbacks follow those copies.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ICECPASSTHROUGH != Functions.Atoi( CONFIGURATIONINFO[35] )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 931;
                                ICECPASSTHROUGH = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[35] ) ) ; 
                                __context__.SourceCodeLine = 932;
                                CECPASSTHROUGH_FB  .Value = ICECPASSTHROUGH ; 
                                } 
                            
                            __context__.SourceCodeLine = 934;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IAUTOHDMICECPOWER != Functions.Atoi( CONFIGURATIONINFO[34] )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 936;
                                IAUTOHDMICECPOWER = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[34] ) ) ; 
                                __context__.SourceCodeLine = 937;
                                AUTOHDMICECPOWER_FB  .Value = IAUTOHDMICECPOWER ; 
                                } 
                            
                            __context__.SourceCodeLine = 939;
                            // The four USB device power feedbacks and the host meeting priority
                            // are compared directly against CONFIGURATIONINFO entries 22 to 25 and
                            // 36.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USBDEVICEPOWER_ROOMPC_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[22] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 941;
                                USBDEVICEPOWER_ROOMPC_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[22] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 943;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USBDEVICEPOWER_LUSBC_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[23] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 945;
                                USBDEVICEPOWER_LUSBC_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[23] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 947;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USBDEVICEPOWER_LHDMI_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[24] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 949;
                                USBDEVICEPOWER_LHDMI_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[24] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 951;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USBDEVICEPOWER_NOHOST_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[25] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 953;
                                USBDEVICEPOWER_NOHOST_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[25] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 955;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HOSTMEETINGPRIORITY_FB  .Value != Functions.Atoi( CONFIGURATIONINFO[36] )))  ) ) 
                                {
                                __context__.SourceCodeLine = 957;
                                HOSTMEETINGPRIORITY_FB  .Value = (ushort) ( Functions.Atoi( CONFIGURATIONINFO[36] ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 962;
                            // The host meeting text is worked out again only when the USB host or
                            // display source feedback changed in this pass, and the flag is
                            // cleared first so the next pass starts unset.
                            if ( Functions.TestForTrue  ( ( ICTRLSCHANGED )  ) ) 
                                { 
                                __context__.SourceCodeLine = 964;
                                ICTRLSCHANGED = 0 ; 
                                __context__.SourceCodeLine = 965;
                                // When display source and USB host are the same number, that
                                // number picks a label: 0 RoomPC, 1 Laptop USB-C, 2 Laptop HDMI,
                                // anything else None. Example: display 2 and host 2 give "Laptop
                                // HDMI"; display 1 with host 0 goes to the custom routing text.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IDISPLAYSRC == IUSBHOST ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 967;
                                    // Within this method DISPLAYSOURCE_FB and IDISPLAYSRC are
                                    // always written together, so the label follows the same
                                    // number that passed the comparison above.
                                    I = (ushort) ( DISPLAYSOURCE_FB  .Value ) ; 
                                    if ( Functions.TestForTrue  ( ( I == 0 )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 971;
                                        HOSTMEETING_FB  .UpdateValue ( "RoomPC"  ) ; 
                                        } 
                                    
                                    else if ( Functions.TestForTrue  ( ( I == 1 )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 975;
                                        HOSTMEETING_FB  .UpdateValue ( "Laptop USB-C"  ) ; 
                                        } 
                                    
                                    else if ( Functions.TestForTrue  ( ( I == 2 )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 979;
                                        HOSTMEETING_FB  .UpdateValue ( "Laptop HDMI"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 983;
                                        HOSTMEETING_FB  .UpdateValue ( "None"  ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 989;
                                    // Differing display and USB sources cannot map to one named
                                    // source, so a single combined text is shown instead.
                                    HOSTMEETING_FB  .UpdateValue ( "Custom HDMI/USB Routing"  ) ; 
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 993;
                            // Clearing ISTATUSREQUEST ends the status cycle; IREADY then lets the
                            // dispatch at the end of this call run.
                            ISTATUSREQUEST = 0 ; 
                            __context__.SourceCodeLine = 994;
                            IREADY = 1 ; 
                            __context__.SourceCodeLine = 995;
                            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 995;
                                Trace( "Status completed") ;
                                }
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 997;
                            // A 200 reply here is parsed as link data only when MCOMMAND contains
                            // "link"; otherwise nothing is updated and IREADY keeps whatever value
                            // it had before this call.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "link" , MCOMMAND ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1000;
                                LINKINFOTOKEN [ 1 ] .UpdateValue ( "HdbtLink"  ) ; 
                                __context__.SourceCodeLine = 1001;
                                LINKINFOTOKEN [ 2 ] .UpdateValue ( "HdbtCableLength"  ) ; 
                                __context__.SourceCodeLine = 1003;
                                // The loop covers every row that GetNumArrayRows reports for
                                // LINKINFOTOKEN; a token missing from the body leaves an empty
                                // string in its LINKINFO row.
                                for ( I = 1; I <= Functions.GetNumArrayRows( LINKINFOTOKEN ); I++ ) 
                                    { 
                                    __context__.SourceCodeLine = 1006;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( LINKINFOTOKEN[ I ] , RESPONSECOMMAND ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1010;
                                        // Find gives a 1-based position, or 0 when absent. START
                                        // skips the token and three more characters: a token of
                                        // length 8 found at 10 gives 10 + 8 + 3 = 21. END is a
                                        // length, not a position: with the next comma at 24, END
                                        // is 3 and Mid takes characters 21 to 23.
                                        START = (ushort) ( (Functions.Find( LINKINFOTOKEN[ I ] , RESPONSECOMMAND ) + Functions.Length( LINKINFOTOKEN[ I ] )) + 3 ) ; 
                                        __context__.SourceCodeLine = 1011;
                                        END = (ushort) ( Functions.Find( "," , RESPONSECOMMAND , (int)( START ) ) - START ) ; 
                                        __context__.SourceCodeLine = 1013;
                                        LINKVALUE  .UpdateValue ( Functions.Mid( RESPONSECOMMAND ,(int)( START ) , (int)( END ) )  ) ; 
                                        __context__.SourceCodeLine = 1014;
                                        // If the cut value contains a double quote anywhere, one
                                        // character is dropped from each end; a value of length 5
                                        // becomes the 3 characters starting at position 2.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , LINKVALUE ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 1016;
                                            LINKVALUE  .UpdateValue ( Functions.Mid( LINKVALUE ,2 , (int)( (Functions.Length( LINKVALUE ) - 2) ) )  ) ; 
                                            }
                                        
                                        __context__.SourceCodeLine = 1018;
                                        LINKINFO [ I ]. UpdateValue ( LINKVALUE ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1020;
                                        LINKINFO [ I ]. UpdateValue ( ""  ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 1003;
                                    }
                                
                                __context__.SourceCodeLine = 1025;
                                // LINKINFO[1] is converted to a number for LINK_FB. The cable
                                // length is handled only in the else branch, so on a pass where
                                // the link value changes the length is not compared until a later
                                // pass with the link value unchanged.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINK_FB  .Value != Functions.Atoi( LINKINFO[1] )))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 1027;
                                    LINK_FB  .Value = (ushort) ( Functions.Atoi( LINKINFO[1] ) ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 1030;
                                    // SLINKLENGTH caches the raw length text; a length of exactly
                                    // "0" shows as an empty string on LINKLENGTH_FB, while the
                                    // cache still holds "0" so it is not written again.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SLINKLENGTH != LINKINFO[2] ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1032;
                                        SLINKLENGTH  .UpdateValue ( LINKINFO [ 2 ]  ) ; 
                                        __context__.SourceCodeLine = 1033;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINKINFO[2] != "0" ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 1034;
                                            LINKLENGTH_FB  .UpdateValue ( SLINKLENGTH  ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1036;
                                            LINKLENGTH_FB  .UpdateValue ( ""  ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                __context__.SourceCodeLine = 1040;
                                // Link replies release the queue whether or not either token was
                                // found.
                                IREADY = 1 ; 
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 1044;
                    // 400 only traces the body and sets IREADY; INEXTSTORE and INEXTSEND are left
                    // alone, so a waiting command is still sent below.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CODE == 400 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1046;
                        if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 1046;
                            Trace( "400 Error : {0}", RESPONSECOMMAND ) ;
                            }
                        
                        __context__.SourceCodeLine = 1047;
                        IREADY = 1 ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1049;
                        // 401 traces, sets IREADY, lowers the connected flag and makes INEXTSTORE
                        // equal INEXTSEND, so the dispatch below sees no waiting command and calls
                        // FPOLLTIMEOUT.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CODE == 401 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1052;
                            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 1052;
                                Trace( "401 Authentification Error, verify API Token") ;
                                }
                            
                            __context__.SourceCodeLine = 1053;
                            // Equal indices make the queue look empty to the check below.
                            INEXTSTORE = INEXTSEND ; 
                            __context__.SourceCodeLine = 1054;
                            IREADY = 1 ; 
                            __context__.SourceCodeLine = 1055;
                            DEVICECONNECTED_FB  .Value = 0 ; 
                            } 
                        
                        else 
                            { 
                            // Any other code makes the queue indices equal in the same way but
                            // leaves DEVICECONNECTED_FB as it was.
                            __context__.SourceCodeLine = 1060;
                            if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 1060;
                                Trace( "Bad Command, {0}", RESPONSECOMMAND ) ;
                                }
                            
                            __context__.SourceCodeLine = 1061;
                            INEXTSTORE = INEXTSEND ; 
                            __context__.SourceCodeLine = 1062;
                            IREADY = 1 ; 
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 1066;
                // Dispatch runs only on the call that completed a body, and a 1 left in IREADY
                // from before also counts, since it is not cleared here. Unequal INEXTSTORE and
                // INEXTSEND mean SQUEUE[INEXTSEND] is waiting and goes to SENDSTORECOMMAND; equal
                // ones lead to FPOLLTIMEOUT.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IREADY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1068;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INEXTSTORE != INEXTSEND ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1070;
                        SENDSTORECOMMAND (  __context__ , SQUEUE[ INEXTSEND ]) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1074;
                        FPOLLTIMEOUT (  __context__  ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        
    }
    
}
