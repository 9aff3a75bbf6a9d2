/*
 * Parses one reply line from the device at a time, turns it into feedback outputs, and then lets
 * the next queued command go out. A line holding NACK, or starting with ACK, closes out the
 * command named in MCOMMAND. Any other line is read as a key=value data line, and its meaning
 * depends on whether MCOMMAND was a status query or a scaler query. Status data lines fill string
 * memories and may raise ICTRLSCHANGED. The ACK that ends the status query then builds the
 * firmware version and the host meeting label from what those lines stored, so the data lines must
 * arrive before that ACK. ACK and NACK set IREADY, and the final step either sends
 * SQUEUE[INEXTSEND] or calls FPOLLTIMEOUT.
 */
using Crestron;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Net;
using Crestron.SimplSharp.Net.Http;
using Crestron.SimplSharp.CrestronIO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using HttpsClientkeepalive;

namespace UserModule_MELBEVAN
{
    public partial class UserModuleClass_MELBEVAN : SplusObject
    {
        #region RELAY//RESPONSE PARSER

        /// <summary>
        /// Takes one received line S and works out its meaning from S and from MCOMMAND, the
        /// command text last sent. A NACK anywhere in S, or an ACK at its start, ends the current
        /// command; every other line is data. ISTATUSREQUEST and ICTRLSCHANGED carry state from the
        /// data lines to the closing ACK. START and END hold the value span of the current line,
        /// and IREADY decides at the end whether the queue moves on. Nothing is returned; all
        /// results land on outputs and fields.
        /// </summary>
        private void STATUSPARSER(
            SplusExecutionContext __context__,
            CrestronString S)
        {
            
                // Scratch value for a number parsed from the current line. Each numeric key is
                // parsed into it first and then compared with the output it feeds, so that output
                // is assigned only when the device reports a different number. Every use assigns
                // it before comparing, so no key sees a value left by another key.
                ushort lVALUE = 0;
                
                
                __context__.SourceCodeLine = 1087;
                // NACK is tested anywhere in S, and before ACK. A line such as NACK also contains
                // ACK, but at position 2, while the ACK test below wants position 1. Testing NACK
                // first also means that a line holding both words is treated as a rejection.
                if (Functions.TestForTrue(Functions.Find("NACK", S)))
                { 
                    __context__.SourceCodeLine = 1089;
                    // Cancels the wait named WTIMEOUT, so the timeout tied to the current command
                    // does not fire once the device has answered, even when the answer is a
                    // rejection.
                    CancelWait ( "WTIMEOUT" ) ; 
                    __context__.SourceCodeLine = 1090;
                    // The trace is written only when the DEBUG input is high; the handling after
                    // it runs either way.
                    if (Functions.TestForTrue(DEBUG  .Value))
                        {
                        __context__.SourceCodeLine = 1090;
                        Trace( "Invalid selection or Command Error, plese check command") ; 
                        }
                    
                    __context__.SourceCodeLine = 1091;
                    // A rejected command still releases the link. IREADY = 1 lets the closing
                    // block send the next queued command or poll, so one refused command does not
                    // hold back the rest of the queue. No output is changed, so every feedback
                    // keeps the value it had before the rejected command.
                    IREADY = 1 ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1093;
                    // Functions.Find returns the 1-based position of the match, or 0 when there is
                    // none, so == 1 means S must begin with ACK. ACK found later in a longer line
                    // is not taken as an acknowledgement and falls through to the data-line
                    // branch.
                    if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "ACK" , S ) == 1)))
                        { 
                        __context__.SourceCodeLine = 1095;
                        CancelWait ( "WTIMEOUT" ) ; 
                        __context__.SourceCodeLine = 1096;
                        // Any acknowledgement, whether of a status query or of a set command,
                        // shows the device is answering, so the connected feedback is raised here.
                        // This method never lowers it.
                        DEVICECONNECTED_FB  .Value = 1 ; 
                        __context__.SourceCodeLine = 1097;
                        // ISTATUSREQUEST marks that MCOMMAND was a status query. Its data lines
                        // have already passed through the data branch further down, filling
                        // SMAJOR, SMINOR and the source numbers and perhaps raising ICTRLSCHANGED.
                        // Values that depend on several lines are therefore built here, once all
                        // of them have arrived.
                        if (Functions.TestForTrue(ISTATUSREQUEST))
                            { 
                            __context__.SourceCodeLine = 1100;
                            // The version text is SMAJOR, a dot, then SMINOR, as last stored by
                            // the MAJOR and MINOR data lines. With SMAJOR 2 and SMINOR 14 this
                            // gives 2.14. If one of those lines did not arrive, the text stored by
                            // an earlier reply is used for that half.
                            SFIRMVERSION  .UpdateValue ( SMAJOR + "." + SMINOR  ) ; 
                            __context__.SourceCodeLine = 1101;
                            // SFIRMMEM holds the text last sent to FIRMV, so FIRMV is updated only
                            // when the version text differs from that memory. Repeated status
                            // queries that report the same firmware leave FIRMV alone.
                            if (Functions.TestForTrue(Functions.BoolToInt( SFIRMMEM  != SFIRMVERSION ))) 
                                { 
                                __context__.SourceCodeLine = 1103;
                                SFIRMMEM  .UpdateValue ( SFIRMVERSION  ) ; 
                                __context__.SourceCodeLine = 1104;
                                FIRMV  .UpdateValue ( SFIRMVERSION  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 1106;
                            // ICTRLSCHANGED is raised by the USBHOST= and DISPLAYSRC= data lines
                            // when either number changes, and it is cleared here. The host meeting
                            // label is therefore rebuilt once per change, not on every status ACK.
                            // A change reported only by SHARESRC= or LAPTOPSRC= does not raise it,
                            // so such a change alone does not rebuild the label.
                            if (Functions.TestForTrue(ICTRLSCHANGED))
                                { 
                                __context__.SourceCodeLine = 1108;
                                ICTRLSCHANGED = 0 ; 
                                __context__.SourceCodeLine = 1109;
                                // Picks which source number names the host meeting. When the
                                // display source equals the USB host, the display source itself is
                                // used. This test comes before the checks for 3 and 4, so a
                                // display source of 3 or 4 that equals the USB host also takes
                                // this branch. Example: USB host 1 and display source 1 give
                                // DISPLAYSOURCE_FB 1 and the label Laptop USB-C.
                                if (Functions.TestForTrue(Functions.BoolToInt( IDISPLAYSRC == IUSBHOST )))
                                    {
                                    __context__.SourceCodeLine = 1111;
                                    
                                        { 
                                        // DISPLAYSOURCE_FB holds the number that the DISPLAYSRC=
                                        // line reported. 0, 1 and 2 map to RoomPC, Laptop USB-C
                                        // and Laptop HDMI. Any other number, such as 3, falls
                                        // through to None.
                                        if (Functions.TestForTrue(Functions.BoolToInt ( DISPLAYSOURCE_FB.Value == 0 )))
                                            { 
                                            __context__.SourceCodeLine = 1115;
                                            HOSTMEETING_FB  .UpdateValue ( "RoomPC"  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            if (Functions.TestForTrue(Functions.BoolToInt (DISPLAYSOURCE_FB.Value == 1)))
                                                {
                                                __context__.SourceCodeLine = 1119;
                                                HOSTMEETING_FB  .UpdateValue ( "Laptop USB-C"  ) ; 
                                                }
                                            
                                            else 
                                                {
                                                if (Functions.TestForTrue(Functions.BoolToInt (DISPLAYSOURCE_FB.Value == 2)))
                                                    {
                                                    __context__.SourceCodeLine = 1123;
                                                    HOSTMEETING_FB  .UpdateValue ( "Laptop HDMI"  ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1127;
                                                    // Reached for any display source number other than
                                                    // 0, 1 or 2 while it equals the USB host.
                                                    HOSTMEETING_FB  .UpdateValue ( "None"  ) ; 
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 1131;
                                    // Display source 3 with a different USB host defers to the
                                    // share source. The label is chosen from SHARESOURCE_FB, and
                                    // the USB host number plays no further part in it.
                                    if (Functions.TestForTrue(Functions.BoolToInt( IDISPLAYSRC == 3 )))
                                        {
                                        __context__.SourceCodeLine = 1133;
                                        
                                            { 
                                            // Same mapping as for the display source (0 RoomPC, 1
                                            // Laptop USB-C, 2 Laptop HDMI, anything else None),
                                            // here read from the number the SHARESRC= line stored.
                                            if (Functions.TestForTrue(Functions.BoolToInt ( SHARESOURCE_FB.Value == 0 )))
                                                { 
                                                __context__.SourceCodeLine = 1137;
                                                HOSTMEETING_FB  .UpdateValue ( "RoomPC"  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                if (Functions.TestForTrue(Functions.BoolToInt (SHARESOURCE_FB.Value == 1)))
                                                    {
                                                    __context__.SourceCodeLine = 1141;
                                                    HOSTMEETING_FB  .UpdateValue ( "Laptop USB-C"  ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    if (Functions.TestForTrue(Functions.BoolToInt (SHARESOURCE_FB.Value == 2)))
                                                        {
                                                        __context__.SourceCodeLine = 1145;
                                                        HOSTMEETING_FB  .UpdateValue ( "Laptop HDMI"  ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 1149;
                                                        HOSTMEETING_FB  .UpdateValue ( "None"  ) ;
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1153;
                                        // Display source 4 with a different USB host defers in the
                                        // same way, this time to the laptop source number in
                                        // LAPTOPSOURCE_FB.
                                        if (Functions.TestForTrue(Functions.BoolToInt( IDISPLAYSRC == 4 )))
                                            {
                                            __context__.SourceCodeLine = 1155;
                                            
                                                { 
                                                // Same 0, 1, 2 mapping, read from LAPTOPSOURCE_FB;
                                                // other numbers give None.
                                                if (Functions.TestForTrue(Functions.BoolToInt ( LAPTOPSOURCE_FB.Value == 0 )))
                                                    { 
                                                    __context__.SourceCodeLine = 1159;
                                                    HOSTMEETING_FB  .UpdateValue ( "RoomPC"  ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    if (Functions.TestForTrue(Functions.BoolToInt (LAPTOPSOURCE_FB.Value == 1)))
                                                        {
                                                        __context__.SourceCodeLine = 1163;
                                                        HOSTMEETING_FB  .UpdateValue ( "Laptop USB-C"  ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        if (Functions.TestForTrue(Functions.BoolToInt (LAPTOPSOURCE_FB.Value == 2)))
                                                            {
                                                            __context__.SourceCodeLine = 1167;
                                                            HOSTMEETING_FB  .UpdateValue ( "Laptop HDMI"  ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 1171;
                                                            HOSTMEETING_FB  .UpdateValue ( "None"  ) ;
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1178;
                                            // Any display source that is not 3 or 4 and does not
                                            // equal the USB host ends here. Example: USB host 0
                                            // and display source 2 match none of the tests above,
                                            // so the label reads Custom HDMI/USB Routing.
                                            HOSTMEETING_FB  .UpdateValue ( "Custom HDMI/USB Routing"  ) ;
                                            }
                                        }
                                    }
                                
                                }
                            __context__.SourceCodeLine = 1181;
                            // Cleared only on this ACK path, after the derived values are built,
                            // so later ACKs are handled as replies to set commands. A NACK to a
                            // status query goes through the first branch and leaves the flag set.
                            ISTATUSREQUEST = 0 ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1184;
                            // Handles the ACK of a set command by looking at the text of MCOMMAND.
                            // PRIORHOSTMEETING and CECPOWER are grouped first so they never fall
                            // into the scaler, reboot or reset tests below. A CECPOWER
                            // acknowledgement changes no output here.
                            if (Functions.TestForTrue(Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "PRIORHOSTMEETING" , MCOMMAND )) || Functions.TestForTrue( Functions.Find( "CECPOWER" , MCOMMAND ))))) 
                                { 
                                __context__.SourceCodeLine = 1186;
                                // The trailing space matches only the command form that carries a
                                // value. The feedback is copied from the HOSTMEETINGPRIORITY input
                                // rather than parsed from S, because this branch reads nothing
                                // from the acknowledgement line.
                                if (Functions.TestForTrue(Functions.Find( "PRIORHOSTMEETING " , MCOMMAND )))
                                    {
                                    __context__.SourceCodeLine = 1187;
                                    HOSTMEETINGPRIORITY_FB  .Value = (ushort) ( HOSTMEETINGPRIORITY  .UshortValue ) ; 
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1189;
                                // "SCALER 0 " is nine characters, so position 10 of the command
                                // holds the requested value. "SCALER 0 1" gives 1. Only one digit
                                // is read. The trailing space matches the set form only, so the
                                // ACK of the query "SCALER 0" keeps the value read from its reply.
                                if (Functions.TestForTrue(Functions.Find( "SCALER 0 " , MCOMMAND )))
                                    { 
                                    __context__.SourceCodeLine = 1191;
                                    DISPLAYSCALER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( MCOMMAND , 10 , 1 ) ) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1193;
                                    // Same one-digit read at position 10 as above, for the second
                                    // scaler: SCALER 1 2 sets SHARESCALER_FB to 2. The query form
                                    // SCALER 1, with no value, does not match because of the
                                    // trailing space.
                                    if (Functions.TestForTrue(Functions.Find( "SCALER 1 " , MCOMMAND )))
                                        { 
                                        __context__.SourceCodeLine = 1195;
                                        SHARESCALER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( MCOMMAND , 10 , 1 ) ) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1197;
                                        // The third scaler follows the same rule and position:
                                        // SCALER 2 0 gives LAPTOPSCALER_FB 0.
                                        if (Functions.TestForTrue(Functions.Find( "SCALER 2 " , MCOMMAND )))
                                            { 
                                            __context__.SourceCodeLine = 1199;
                                            LAPTOPSCALER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( MCOMMAND , 10 , 1 ) ) ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1201;
                                            // A reboot acknowledgement starts a delay instead of
                                            // acting at once. REBOOTDELAY_Callback runs when the
                                            // delay ends.
                                            if (Functions.TestForTrue(Functions.Find( "REBOOT" , MCOMMAND )))
                                                { 
                                                __context__.SourceCodeLine = 1203;
                                                if (Functions.TestForTrue(DEBUG  .Value))
                                                    {
                                                    __context__.SourceCodeLine = 1203;
                                                    Trace( "Please Wait unit is rebooting") ; 
                                                    }
                                                
                                                __context__.SourceCodeLine = 1204;
                                                // SIMPL+ wait times are counted in hundredths of a
                                                // second, so 400 is four seconds.
                                                CreateWait ( "REBOOTDELAY" , 400 , REBOOTDELAY_Callback ) ;
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1210;
                                                // RSTR is tested only when REBOOT was not found, so
                                                // a command text holding both words is treated as a
                                                // reboot.
                                                if (Functions.TestForTrue(Functions.Find( "RSTR" , MCOMMAND )))
                                                    { 
                                                    __context__.SourceCodeLine = 1212;
                                                    if (Functions.TestForTrue(DEBUG  .Value))
                                                        {
                                                        __context__.SourceCodeLine = 1212;
                                                        Trace( "Factory Reset please wait, will re-enable Telnet if control mode is Telnet") ; 
                                                        }
                                                    
                                                    __context__.SourceCodeLine = 1214;
                                                    // Same four-second delay as the reboot, ending in
                                                    // FACTORYDEFAULTDELAY_Callback instead.
                                                    CreateWait ( "FACTORYDEFAULTDELAY" , 400 , FACTORYDEFAULTDELAY_Callback ) ;
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        __context__.SourceCodeLine = 1223;
                        // Every ACK sets IREADY, whichever branch above it took, so the closing
                        // block moves the queue on once each command has been acknowledged.
                        IREADY = 1 ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1227;
                        // A line that is neither NACK nor ACK is data, and its meaning comes from
                        // the command last sent. After a status query, each line is one key=value
                        // pair. Every key test below runs against the same line with no else
                        // between them, so a line whose text matches several keys updates each
                        // matching output.
                        if (Functions.TestForTrue(Functions.Find( "STATUS" , MCOMMAND )))
                            { 
                            __context__.SourceCodeLine = 1229;
                            // START is the position just after the first equals sign. If S has no
                            // equals sign, Find gives 0 and START is 1, so the span begins at the
                            // first character of the line.
                            START = (ushort) ( (Functions.Find( "=" , S ) + 1) ) ; 
                            __context__.SourceCodeLine = 1230;
                            // END is a count, not a position. It covers everything after the
                            // equals sign except the last two characters of S, where a
                            // two-character line ending sits. Example: OPMODE=1 followed by two
                            // end characters is 10 long; = is at 7, so START is 8, END is 10 - 8 -
                            // 1 = 1, and Mid gives 1. Every key test below reuses this same span.
                            END = (ushort) ( ((Functions.Length( S ) - START) - 1) ) ; 
                            __context__.SourceCodeLine = 1234;
                            // MAJOR must begin the line, so a key that only contains those letters
                            // further along is not taken as a version part.
                            if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "MAJOR" , S ) == 1)))
                                {
                                __context__.SourceCodeLine = 1235;
                                // SMAJOR is only stored here; it reaches an output through
                                // SFIRMVERSION when the status ACK arrives.
                                SMAJOR  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                }
                            
                            __context__.SourceCodeLine = 1236;
                            if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "MINOR" , S ) == 1)))
                                {
                                __context__.SourceCodeLine = 1237;
                                // SMINOR also waits for the status ACK and follows the same
                                // position-1 rule as MAJOR.
                                SMINOR  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                }
                            
                            __context__.SourceCodeLine = 1238;
                            // MAC is found anywhere in the line. SMAC keeps the text last sent to
                            // MAC_ADDRESS, so the output is written only when the reported address
                            // changes.
                            if (Functions.TestForTrue(Functions.Find( "MAC" , S )))
                                { 
                                __context__.SourceCodeLine = 1240;
                                if (Functions.TestForTrue(Functions.BoolToInt( SMAC  != Functions.Mid( S , (int)( START ) , (int)( END ) ) )))
                                    { 
                                    __context__.SourceCodeLine = 1242;
                                    SMAC  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                    __context__.SourceCodeLine = 1243;
                                    MAC_ADDRESS  .UpdateValue ( SMAC  ) ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 1246;
                            // The match includes the equals sign, so the key must end in IP
                            // directly before it. SIP works as the memory for IP_ADDRESS in the
                            // same way SMAC does for the MAC.
                            if (Functions.TestForTrue(Functions.Find( "IP=" , S )))
                                { 
                                __context__.SourceCodeLine = 1248;
                                if (Functions.TestForTrue(Functions.BoolToInt( SIP  != Functions.Mid( S , (int)( START ) , (int)( END ) ) )))
                                    { 
                                    __context__.SourceCodeLine = 1250;
                                    SIP  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                    __context__.SourceCodeLine = 1251;
                                    IP_ADDRESS  .UpdateValue ( SIP  ) ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 1254;
                            // SSUBNETMEM plays the same role for IP_SUBNETMASK: the new text is
                            // compared with the memory, and both are updated only on a difference.
                            if (Functions.TestForTrue(Functions.Find( "SUBNET" , S )))
                                { 
                                __context__.SourceCodeLine = 1256;
                                if (Functions.TestForTrue(Functions.BoolToInt( SSUBNETMEM  != Functions.Mid( S , (int)( START ) , (int)( END ) ) )))
                                    { 
                                    __context__.SourceCodeLine = 1258;
                                    SSUBNETMEM  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                    __context__.SourceCodeLine = 1259;
                                    IP_SUBNETMASK  .UpdateValue ( SSUBNETMEM  ) ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 1262;
                            // GATEWAY works the same way through SGATEWAYMEM and IP_GATEWAY.
                            if (Functions.TestForTrue(Functions.Find( "GATEWAY" , S )))
                                { 
                                __context__.SourceCodeLine = 1264;
                                if (Functions.TestForTrue(Functions.BoolToInt( SGATEWAYMEM  != Functions.Mid( S , (int)( START ) , (int)( END ) ) )))
                                    { 
                                    __context__.SourceCodeLine = 1266;
                                    SGATEWAYMEM  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                    __context__.SourceCodeLine = 1267;
                                    IP_GATEWAY  .UpdateValue ( SGATEWAYMEM  ) ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 1270;
                            // The number after OPMODE= is parsed into lVALUE and written to
                            // OPERATIONMODE_FB only when it differs from what the output already
                            // holds.
                            if (Functions.TestForTrue(Functions.Find( "OPMODE=" , S )))
                                { 
                                __context__.SourceCodeLine = 1272;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1273;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == OPERATIONMODE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1274;
                                    OPERATIONMODE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1276;
                            // USBHOST= must start the line. In PRIORUSBHOST= the same text begins
                            // at position 6, so without the position test a priority line would
                            // overwrite the USB host number. USBHOSTSWMODE does not match either,
                            // because S follows USBHOST instead of the equals sign.
                            if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "USBHOST=" , S ) == 1)))
                                { 
                                __context__.SourceCodeLine = 1278;
                                // IUSBHOST is kept as a field because the status ACK compares it
                                // with IDISPLAYSRC to choose the host meeting label.
                                IUSBHOST = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1279;
                                // A reported host of 4 is stored as 0. Example: host 4 with
                                // display source 0 then counts as equal in the label step and
                                // gives RoomPC.
                                if (Functions.TestForTrue(Functions.BoolToInt( IUSBHOST == 4 )))
                                    {
                                    __context__.SourceCodeLine = 1280;
                                    IUSBHOST = 0 ;
                                    }
                                
                                __context__.SourceCodeLine = 1281;
                                // The output and ICTRLSCHANGED change only when the converted host
                                // number differs from USB_HOST_FB, so an unchanged host does not
                                // cause a label rebuild.
                                if (Functions.TestForTrue(Functions.BoolToInt( !(USB_HOST_FB  .Value == IUSBHOST) )))
                                    { 
                                    __context__.SourceCodeLine = 1283;
                                    USB_HOST_FB  .Value = IUSBHOST ; 
                                    __context__.SourceCodeLine = 1284;
                                    ICTRLSCHANGED = 1 ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 1287;
                            // DISPLAYSRC= must start the line. This keeps PRIORDISPLAYSRC= lines,
                            // where that text sits at position 6, from being read as the display
                            // source.
                            if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "DISPLAYSRC=" , S ) == 1)))
                                { 
                                __context__.SourceCodeLine = 1289;
                                // IDISPLAYSRC is stored even when unchanged, because the label
                                // step reads this field and not just the output.
                                IDISPLAYSRC = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1290;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(DISPLAYSOURCE_FB  .Value == IDISPLAYSRC) )))
                                    { 
                                    __context__.SourceCodeLine = 1292;
                                    DISPLAYSOURCE_FB  .Value = IDISPLAYSRC ; 
                                    __context__.SourceCodeLine = 1293;
                                    ICTRLSCHANGED = 1 ; 
                                    } 
                                
                                }
                            
                            __context__.SourceCodeLine = 1296;
                            // SHARESRC= must start the line, so PRIORSHARESRC= lines are skipped.
                            // A change updates SHARESOURCE_FB but does not raise ICTRLSCHANGED.
                            if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "SHARESRC=" , S ) == 1)))
                                { 
                                __context__.SourceCodeLine = 1298;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1299;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == SHARESOURCE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1300;
                                    SHARESOURCE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1303;
                            // LAPTOPSRC= must start the line, so PRIORLAPTOPSRC= lines are
                            // skipped. As with the share source, a change here does not raise
                            // ICTRLSCHANGED.
                            if (Functions.TestForTrue(Functions.BoolToInt (Functions.Find( "LAPTOPSRC=" , S ) == 1)))
                                { 
                                __context__.SourceCodeLine = 1305;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1306;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == LAPTOPSOURCE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1307;
                                    LAPTOPSOURCE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1310;
                            // Each switch mode key is found anywhere in the line, and its number
                            // goes to its own output only when it differs from the value already
                            // shown.
                            if (Functions.TestForTrue(Functions.Find( "USBHOSTSWMODE" , S )))
                                { 
                                __context__.SourceCodeLine = 1312;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1313;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == USBSWITCHMODE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1314;
                                    USBSWITCHMODE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1316;
                            if (Functions.TestForTrue(Functions.Find( "SHARESWMODE" , S )))
                                { 
                                __context__.SourceCodeLine = 1318;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1319;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == SHARESWITCHMODE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1320;
                                    SHARESWITCHMODE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1322;
                            // DISPLAYSWMODE and DISPLAYSRC= do not contain one another, so a
                            // display switch mode line never touches the display source.
                            if (Functions.TestForTrue(Functions.Find( "DISPLAYSWMODE" , S )))
                                { 
                                __context__.SourceCodeLine = 1324;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1325;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == DISPLAYSWITCHMODE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1326;
                                    DISPLAYSWITCHMODE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1328;
                            if (Functions.TestForTrue(Functions.Find( "LAPTOPSWMODE" , S )))
                                { 
                                __context__.SourceCodeLine = 1330;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1331;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == LAPTOPSWITCHMODE_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1332;
                                    LAPTOPSWITCHMODE_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1335;
                            // Priority keys are found anywhere in the line, unlike the source
                            // keys, which need position 1. That is why a PRIORDISPLAYSRC= line
                            // updates DISPLAYPRIORITY_FB without also changing the display source.
                            if (Functions.TestForTrue(Functions.Find( "PRIORDISPLAYSRC" , S )))
                                { 
                                __context__.SourceCodeLine = 1337;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1338;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == DISPLAYPRIORITY_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1339;
                                    DISPLAYPRIORITY_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1341;
                            if (Functions.TestForTrue(Functions.Find( "PRIORLAPTOPSRC" , S )))
                                { 
                                __context__.SourceCodeLine = 1343;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1344;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == LAPTOPPRIORITY_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1345;
                                    LAPTOPPRIORITY_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1348;
                            if (Functions.TestForTrue(Functions.Find( "PRIORSHARESRC" , S )))
                                { 
                                __context__.SourceCodeLine = 1350;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1351;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == SHAREPRIORITY_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1352;
                                    SHAREPRIORITY_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1354;
                            // PRIORUSBHOST goes to USBPRIORITY_FB. The USBHOST= test above ignores
                            // this line because of its position check.
                            if (Functions.TestForTrue(Functions.Find( "PRIORUSBHOST" , S )))
                                { 
                                __context__.SourceCodeLine = 1356;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1357;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(lVALUE == USBPRIORITY_FB  .Value) )))
                                    {
                                    __context__.SourceCodeLine = 1358;
                                    USBPRIORITY_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1360;
                            // Both parts must hold: the key is in the line, and its value differs
                            // from SVIDEOMEM[1]. The && stops early, so the value is compared only
                            // when the key is present. SVIDEOMEM slots 1 to 3 hold the text last
                            // sent to the USB-C, HDMI and room PC video outputs.
                            if (Functions.TestForTrue(Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "LAPTOP-USBC" , S )) && Functions.TestForTrue( Functions.BoolToInt ( SVIDEOMEM [ 1 ] != Functions.Mid( S , (int)( START ) , (int)( END ) ) ))))) 
                                { 
                                __context__.SourceCodeLine = 1362;
                                SVIDEOMEM [ 1 ]  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                __context__.SourceCodeLine = 1363;
                                USBC_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 1 ]  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 1365;
                            // Slot 2 of SVIDEOMEM guards LAPTOP_VIDEO_FB in the same way.
                            if (Functions.TestForTrue(Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "LAPTOP-HDMI" , S )) && Functions.TestForTrue( Functions.BoolToInt ( SVIDEOMEM [ 2 ] != Functions.Mid( S , (int)( START ) , (int)( END ) ) ))))) 
                                { 
                                __context__.SourceCodeLine = 1367;
                                SVIDEOMEM [ 2 ]  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                __context__.SourceCodeLine = 1368;
                                LAPTOP_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 2 ]  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 1371;
                            // Slot 3 of SVIDEOMEM guards ROOMPC_VIDEO_FB in the same way.
                            if (Functions.TestForTrue(Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "ROOMPC" , S )) && Functions.TestForTrue( Functions.BoolToInt ( SVIDEOMEM [ 3 ] != Functions.Mid( S , (int)( START ) , (int)( END ) ) ))))) 
                                { 
                                __context__.SourceCodeLine = 1373;
                                SVIDEOMEM [ 3 ]  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                __context__.SourceCodeLine = 1374;
                                ROOMPC_VIDEO_FB  .UpdateValue ( SVIDEOMEM [ 3 ]  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 1376;
                            // USBC4K60EN, CECPASSTHROUGHEN and AUTOHDMICECPWR are written straight
                            // to their outputs with no compare. Each status reply therefore
                            // assigns them again, even when the number is unchanged.
                            if (Functions.TestForTrue(Functions.Find( "USBC4K60EN" , S )))
                                { 
                                __context__.SourceCodeLine = 1378;
                                USBC4K60EN_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 1380;
                            if (Functions.TestForTrue(Functions.Find( "CECPASSTHROUGHEN" , S )))
                                {
                                __context__.SourceCodeLine = 1381;
                                CECPASSTHROUGH_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 1382;
                            if (Functions.TestForTrue(Functions.Find( "AUTOHDMICECPWR" , S )))
                                {
                                __context__.SourceCodeLine = 1383;
                                AUTOHDMICECPOWER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 1385;
                            // USBDEVEN0 to USBDEVEN3 feed four device power outputs in order: room
                            // PC, laptop USB-C, laptop HDMI and no host. The keys differ only in
                            // their last digit, so a line for one key does not match the others.
                            if (Functions.TestForTrue(Functions.Find( "USBDEVEN0" , S )))
                                { 
                                __context__.SourceCodeLine = 1387;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1388;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(USBDEVICEPOWER_ROOMPC_FB  .Value == lVALUE) )))
                                    {
                                    __context__.SourceCodeLine = 1389;
                                    USBDEVICEPOWER_ROOMPC_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1391;
                            if (Functions.TestForTrue(Functions.Find( "USBDEVEN1" , S )))
                                { 
                                __context__.SourceCodeLine = 1393;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1394;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(USBDEVICEPOWER_LUSBC_FB  .Value == lVALUE) )))
                                    {
                                    __context__.SourceCodeLine = 1395;
                                    USBDEVICEPOWER_LUSBC_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1397;
                            if (Functions.TestForTrue(Functions.Find( "USBDEVEN2" , S )))
                                { 
                                __context__.SourceCodeLine = 1399;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1400;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(USBDEVICEPOWER_LHDMI_FB  .Value == lVALUE) )))
                                    {
                                    __context__.SourceCodeLine = 1401;
                                    USBDEVICEPOWER_LHDMI_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1403;
                            if (Functions.TestForTrue(Functions.Find( "USBDEVEN3" , S )))
                                { 
                                __context__.SourceCodeLine = 1405;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1406;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(USBDEVICEPOWER_NOHOST_FB  .Value == lVALUE) )))
                                    {
                                    __context__.SourceCodeLine = 1407;
                                    USBDEVICEPOWER_NOHOST_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1409;
                            // In status data the host meeting priority is parsed from S, whereas
                            // the ACK of a set command copies it from the HOSTMEETINGPRIORITY
                            // input.
                            if (Functions.TestForTrue(Functions.Find( "PRIORHOSTMEETING" , S )))
                                { 
                                __context__.SourceCodeLine = 1411;
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1412;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(HOSTMEETINGPRIORITY_FB  .Value == lVALUE) )))
                                    {
                                    __context__.SourceCodeLine = 1413;
                                    HOSTMEETINGPRIORITY_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1415;
                            // Seeing an HDBTLINK key at all sets DEVICEISXT to 1. This method
                            // never sets it back to 0, so once a link line has been seen the flag
                            // stays up across later calls.
                            if (Functions.TestForTrue(Functions.Find( "HDBTLINK" , S )))
                                { 
                                __context__.SourceCodeLine = 1417;
                                DEVICEISXT = 1 ; 
                                __context__.SourceCodeLine = 1418;
                                // The link number itself goes to LINK_FB only when it changes.
                                lVALUE = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                __context__.SourceCodeLine = 1419;
                                if (Functions.TestForTrue(Functions.BoolToInt( !(LINK_FB  .Value == lVALUE) )))
                                    {
                                    __context__.SourceCodeLine = 1420;
                                    LINK_FB  .Value = lVALUE ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 1422;
                            // SLINKLENGTH keeps the last cable length text, so LINKLENGTH_FB
                            // changes only when the reported length changes.
                            if (Functions.TestForTrue(Functions.Find( "HDBTCABLEL" , S )))
                                {
                                __context__.SourceCodeLine = 1424;
                                if (Functions.TestForTrue(Functions.BoolToInt( SLINKLENGTH  != Functions.Mid( S , (int)( START ) , (int)( END ) ) )))
                                    { 
                                    __context__.SourceCodeLine = 1426;
                                    SLINKLENGTH  .UpdateValue ( Functions.Mid( S , (int)( START ) , (int)( END ) )  ) ; 
                                    __context__.SourceCodeLine = 1427;
                                    LINKLENGTH_FB  .UpdateValue ( SLINKLENGTH  ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1434;
                            // A non-ACK line after a scaler command is the reply to a scaler
                            // query. This test has no trailing space, so it matches the command
                            // with or without a value, but ACKs of the set form were already
                            // handled above and never reach here. START and END are worked out the
                            // same way as for status lines.
                            if (Functions.TestForTrue(Functions.Find( "SCALER 0" , MCOMMAND )))
                                { 
                                __context__.SourceCodeLine = 1436;
                                START = (ushort) ( (Functions.Find( "=" , S ) + 1) ) ; 
                                __context__.SourceCodeLine = 1437;
                                END = (ushort) ( ((Functions.Length( S ) - START) - 1) ) ; 
                                __context__.SourceCodeLine = 1439;
                                // Only a line holding ENABLE carries the scaler state; any other
                                // reply to the query is ignored. The span after the equals sign is
                                // read as a number, as in the OPMODE example.
                                if (Functions.TestForTrue(Functions.Find( "ENABLE" , S )))
                                    {
                                    __context__.SourceCodeLine = 1440;
                                    DISPLAYSCALER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1442;
                                // The second scaler query is read into SHARESCALER_FB under the
                                // same ENABLE rule.
                                if (Functions.TestForTrue(Functions.Find( "SCALER 1" , MCOMMAND )))
                                    { 
                                    __context__.SourceCodeLine = 1444;
                                    START = (ushort) ( (Functions.Find( "=" , S ) + 1) ) ; 
                                    __context__.SourceCodeLine = 1445;
                                    END = (ushort) ( ((Functions.Length( S ) - START) - 1) ) ; 
                                    __context__.SourceCodeLine = 1447;
                                    if (Functions.TestForTrue(Functions.Find( "ENABLE" , S )))
                                        {
                                        __context__.SourceCodeLine = 1448;
                                        SHARESCALER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1450;
                                    // The third scaler query is read into LAPTOPSCALER_FB. A data
                                    // line after any other command matches none of these tests and
                                    // changes nothing.
                                    if (Functions.TestForTrue(Functions.Find( "SCALER 2" , MCOMMAND )))
                                        { 
                                        __context__.SourceCodeLine = 1452;
                                        START = (ushort) ( (Functions.Find( "=" , S ) + 1) ) ; 
                                        __context__.SourceCodeLine = 1453;
                                        END = (ushort) ( ((Functions.Length( S ) - START) - 1) ) ; 
                                        __context__.SourceCodeLine = 1455;
                                        if (Functions.TestForTrue(Functions.Find( "ENABLE" , S )))
                                            {
                                            __context__.SourceCodeLine = 1456;
                                            LAPTOPSCALER_FB  .Value = (ushort) ( Functions.Atoi( Functions.Mid( S , (int)( START ) , (int)( END ) ) ) ) ; 
                                            }
                                        
                                        }
                                    }
                                
                                }
                            }
                        }
                    }
                
                __context__.SourceCodeLine = 1461;
                // In this method IREADY is set only by NACK and ACK lines; a data line leaves it
                // at whatever value it already had.
                if (Functions.TestForTrue(Functions.BoolToInt( IREADY == 1 )))
                    { 
                    __context__.SourceCodeLine = 1463;
                    // Unequal INEXTSTORE and INEXTSEND mean a command is waiting in SQUEUE at slot
                    // INEXTSEND; equal values take the else branch.
                    if (Functions.TestForTrue(Functions.BoolToInt( !(INEXTSTORE == INEXTSEND) )))
                        { 
                        __context__.SourceCodeLine = 1465;
                        // Sends the entry at INEXTSEND through SENDSTORECOMMAND. This method does
                        // not move INEXTSEND itself.
                        SENDSTORECOMMAND (  __context__ , SQUEUE[ INEXTSEND ]) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1469;
                        // With no command waiting, FPOLLTIMEOUT is called instead.
                        FPOLLTIMEOUT (  __context__  ) ; 
                        } 
                    
                    }
                
        }
        
        #endregion
        
        
    }
}
