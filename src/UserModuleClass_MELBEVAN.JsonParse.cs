using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MELBEVAN
{

    public partial class UserModuleClass_MELBEVAN : SplusObject
    {


        /// <summary>
        /// Parses JSONDATA into the info arrays and returns 1 whether or not any key or section was
        /// found, so the return value carries no success signal. Callers must read the arrays to
        /// learn what was present.
        /// </summary>
        ushort TRJSONPARSE ( SplusExecutionContext __context__, CrestronString JSONDATA )  
            { 
            CrestronString SECTION;
            // SECTION holds one brace-delimited section at a time, with a capacity of 4096
            // characters. It is overwritten for each of the six sections in turn.
            SECTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4096, this );
            
            short I = 0;
            
            // INDEX1 holds a 1-based start position as used by Find and Mid. It is reused for
            // section starts and then for value starts, so it must be recomputed before each use.
            short INDEX1 = 0;
            
            // INDEX2 holds a length rather than an end position, because it is passed as the count
            // argument of Mid.
            short INDEX2 = 0;
            
            CrestronString TEMPSTRING;
            // TEMPSTRING holds one raw value, with a capacity of 255 characters, and then its
            // unquoted form.
            TEMPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            
            
            __context__.SourceCodeLine = 401;
            // The eight output arrays are emptied first because the section blocks below write
            // nothing when their section name is absent. Without this, a section missing from this
            // reply would keep the values from the previous call.
            Functions.SetArray( GENERALINFO , ""); 
            __context__.SourceCodeLine = 402;
            Functions.SetArray( CONFIGURATIONINFO , ""); 
            __context__.SourceCodeLine = 403;
            Functions.SetArray( LAPTOP1INFO , ""); 
            __context__.SourceCodeLine = 404;
            Functions.SetArray( LAPTOP2INFO , ""); 
            __context__.SourceCodeLine = 405;
            Functions.SetArray( ROOMPCINFO , ""); 
            __context__.SourceCodeLine = 406;
            Functions.SetArray( DISPLAYINFO , ""); 
            __context__.SourceCodeLine = 407;
            Functions.SetArray( SHAREINFO , ""); 
            __context__.SourceCodeLine = 408;
            Functions.SetArray( LAPTOPINFO , ""); 
            __context__.SourceCodeLine = 410;
            // The key lists are reloaded on every call. The index given to a key is its output
            // slot: for example, "ip" at 8 is read into GENERALINFO[8]. Keep this order when
            // inserting keys, or the meaning of existing slots shifts.
            GENERALTOKEN[1].UpdateValue ( "major" ) ; 
            __context__.SourceCodeLine = 411;
            GENERALTOKEN[2].UpdateValue ( "minor" ) ; 
            __context__.SourceCodeLine = 412;
            GENERALTOKEN[3].UpdateValue ( "hwmajor" ) ; 
            __context__.SourceCodeLine = 413;
            GENERALTOKEN[4].UpdateValue ( "hwminor" ) ; 
            __context__.SourceCodeLine = 414;
            GENERALTOKEN[5].UpdateValue ( "mac" ) ; 
            __context__.SourceCodeLine = 415;
            GENERALTOKEN[6].UpdateValue ( "serial" ) ; 
            __context__.SourceCodeLine = 416;
            GENERALTOKEN[7].UpdateValue ( "dhcp" ) ; 
            __context__.SourceCodeLine = 417;
            GENERALTOKEN[8].UpdateValue ( "ip" ) ; 
            __context__.SourceCodeLine = 418;
            GENERALTOKEN[9].UpdateValue ( "subnet" ) ; 
            __context__.SourceCodeLine = 419;
            GENERALTOKEN[10].UpdateValue ( "gateway" ) ; 
            __context__.SourceCodeLine = 422;
            // Configuration keys 1 to 41 fill CONFIGURATIONINFO at the same indices. Several keys
            // share text, such as usbHost, usbHostSwMode and priorUsbHost, so these keys are only
            // safe to tell apart through the quoted search below.
            CONFIGURATIONTOKEN[1].UpdateValue ( "opMode" ) ; 
            __context__.SourceCodeLine = 423;
            CONFIGURATIONTOKEN[2].UpdateValue ( "usbHost" ) ; 
            __context__.SourceCodeLine = 424;
            CONFIGURATIONTOKEN[3].UpdateValue ( "displaySrc" ) ; 
            __context__.SourceCodeLine = 425;
            CONFIGURATIONTOKEN[4].UpdateValue ( "shareSrc" ) ; 
            __context__.SourceCodeLine = 426;
            CONFIGURATIONTOKEN[5].UpdateValue ( "usbHostSwMode" ) ; 
            __context__.SourceCodeLine = 427;
            CONFIGURATIONTOKEN[6].UpdateValue ( "priorUsbHost" ) ; 
            __context__.SourceCodeLine = 428;
            CONFIGURATIONTOKEN[7].UpdateValue ( "displaySrcSwMode" ) ; 
            __context__.SourceCodeLine = 429;
            CONFIGURATIONTOKEN[8].UpdateValue ( "priorDisplaySrc" ) ; 
            __context__.SourceCodeLine = 430;
            CONFIGURATIONTOKEN[9].UpdateValue ( "shareSrcSwMode" ) ; 
            __context__.SourceCodeLine = 431;
            CONFIGURATIONTOKEN[10].UpdateValue ( "priorShareSrc" ) ; 
            __context__.SourceCodeLine = 432;
            CONFIGURATIONTOKEN[11].UpdateValue ( "usbc4K60En" ) ; 
            __context__.SourceCodeLine = 433;
            CONFIGURATIONTOKEN[12].UpdateValue ( "usbcCharging" ) ; 
            __context__.SourceCodeLine = 434;
            CONFIGURATIONTOKEN[13].UpdateValue ( "gpi1Function" ) ; 
            __context__.SourceCodeLine = 435;
            CONFIGURATIONTOKEN[14].UpdateValue ( "gpi1Mode" ) ; 
            __context__.SourceCodeLine = 436;
            CONFIGURATIONTOKEN[15].UpdateValue ( "gpi2Function" ) ; 
            __context__.SourceCodeLine = 437;
            CONFIGURATIONTOKEN[16].UpdateValue ( "gpi2Mode" ) ; 
            __context__.SourceCodeLine = 438;
            CONFIGURATIONTOKEN[17].UpdateValue ( "vout" ) ; 
            __context__.SourceCodeLine = 439;
            CONFIGURATIONTOKEN[18].UpdateValue ( "baudRate" ) ; 
            __context__.SourceCodeLine = 440;
            CONFIGURATIONTOKEN[19].UpdateValue ( "telnetEn" ) ; 
            __context__.SourceCodeLine = 441;
            CONFIGURATIONTOKEN[20].UpdateValue ( "httpEn" ) ; 
            __context__.SourceCodeLine = 442;
            CONFIGURATIONTOKEN[21].UpdateValue ( "mdnsEn" ) ; 
            __context__.SourceCodeLine = 443;
            CONFIGURATIONTOKEN[22].UpdateValue ( "usbDevEn0" ) ; 
            __context__.SourceCodeLine = 444;
            CONFIGURATIONTOKEN[23].UpdateValue ( "usbDevEn1" ) ; 
            __context__.SourceCodeLine = 445;
            CONFIGURATIONTOKEN[24].UpdateValue ( "usbDevEn2" ) ; 
            __context__.SourceCodeLine = 446;
            CONFIGURATIONTOKEN[25].UpdateValue ( "usbDevEn3" ) ; 
            __context__.SourceCodeLine = 447;
            CONFIGURATIONTOKEN[26].UpdateValue ( "hdcp0" ) ; 
            __context__.SourceCodeLine = 448;
            CONFIGURATIONTOKEN[27].UpdateValue ( "hdcp1" ) ; 
            __context__.SourceCodeLine = 449;
            CONFIGURATIONTOKEN[28].UpdateValue ( "hdcp2" ) ; 
            __context__.SourceCodeLine = 450;
            CONFIGURATIONTOKEN[29].UpdateValue ( "scaler0" ) ; 
            __context__.SourceCodeLine = 451;
            CONFIGURATIONTOKEN[30].UpdateValue ( "scaler1" ) ; 
            __context__.SourceCodeLine = 452;
            CONFIGURATIONTOKEN[31].UpdateValue ( "edid0" ) ; 
            __context__.SourceCodeLine = 453;
            CONFIGURATIONTOKEN[32].UpdateValue ( "edid1" ) ; 
            __context__.SourceCodeLine = 454;
            CONFIGURATIONTOKEN[33].UpdateValue ( "edid2" ) ; 
            __context__.SourceCodeLine = 455;
            CONFIGURATIONTOKEN[34].UpdateValue ( "autoHdmiCecPwr" ) ; 
            __context__.SourceCodeLine = 456;
            CONFIGURATIONTOKEN[35].UpdateValue ( "cecPassthroughEn" ) ; 
            __context__.SourceCodeLine = 457;
            CONFIGURATIONTOKEN[36].UpdateValue ( "priorHostMeeting" ) ; 
            __context__.SourceCodeLine = 458;
            CONFIGURATIONTOKEN[37].UpdateValue ( "accessTokenEn" ) ; 
            __context__.SourceCodeLine = 459;
            CONFIGURATIONTOKEN[38].UpdateValue ( "priorLaptopSrc" ) ; 
            __context__.SourceCodeLine = 460;
            CONFIGURATIONTOKEN[39].UpdateValue ( "laptopSrcSwMode" ) ; 
            __context__.SourceCodeLine = 461;
            CONFIGURATIONTOKEN[40].UpdateValue ( "laptopSrc" ) ; 
            __context__.SourceCodeLine = 462;
            CONFIGURATIONTOKEN[41].UpdateValue ( "scaler2" ) ; 
            __context__.SourceCodeLine = 465;
            // The five video keys are shared by all six sections. Each section loop writes them
            // into its own array at the same index, so slot 1 is resolution and slot 5 is hdcp in
            // LAPTOP1INFO, LAPTOP2INFO, ROOMPCINFO, DISPLAYINFO, SHAREINFO and LAPTOPINFO alike.
            VIDEOGENERALTOKEN[1].UpdateValue ( "resolution" ) ; 
            __context__.SourceCodeLine = 466;
            VIDEOGENERALTOKEN[2].UpdateValue ( "colorspace" ) ; 
            __context__.SourceCodeLine = 467;
            VIDEOGENERALTOKEN[3].UpdateValue ( "detected" ) ; 
            __context__.SourceCodeLine = 468;
            VIDEOGENERALTOKEN[4].UpdateValue ( "colordepth" ) ; 
            __context__.SourceCodeLine = 469;
            VIDEOGENERALTOKEN[5].UpdateValue ( "hdcp" ) ; 
            __context__.SourceCodeLine = 474;
            // The loop count comes from GetNumArrayRows, so it follows the declared size of
            // GENERALTOKEN rather than the ten keys loaded above.
            for ( I = 1; I <= Functions.GetNumArrayRows( GENERALTOKEN ); I++ ) 
                { 
                __context__.SourceCodeLine = 477;
                // Find returns the 1-based position of the first match, or 0, which TestForTrue
                // treats as false. Only the first occurrence in the whole reply is used, so if the
                // same quoted key also appears in a later section, the earlier one wins.
                if ( Functions.TestForTrue  ( ( Functions.Find( "\"" + GENERALTOKEN[ I ] + "\"" , JSONDATA ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 479;
                    // Worked example: for "mac" with its opening quote at 10 and length 3, INDEX1
                    // = 10 + 3 + 4 = 17. Position 14 is the closing quote, 15 the colon and 16 the
                    // space, so 17 is the first character of the value. This assumes exactly one
                    // space after the colon.
                    INDEX1 = (short) ( (Functions.Find( "\"" + GENERALTOKEN[ I ] + "\"" , JSONDATA ) + Functions.Length( GENERALTOKEN[ I ] )) + 4 ) ; 
                    __context__.SourceCodeLine = 480;
                    // The value ends at whichever of the next comma or the next newline comes
                    // first, counted from the value start. This lets the last field of an object,
                    // which has no comma, end at its line break. A comma that Find does not find
                    // (0) does not count.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , JSONDATA , (int)( INDEX1 ) ) > 0) && (Functions.Find( "," , JSONDATA , (int)( INDEX1 ) ) < Functions.Find( "\n" , JSONDATA , (int)( INDEX1 ) )) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 481;
                        // The comma position minus the start gives a length that stops just before
                        // the comma. For example, a start of 17 with the comma at 21 gives 4,
                        // taking positions 17 to 20.
                        INDEX2 = (short) ( Functions.Find( "," , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                        }
                    
                    else
                        {
                        __context__.SourceCodeLine = 483;
                        // When no comma comes before the line break, the length runs up to the
                        // newline, with the newline itself excluded.
                        INDEX2 = (short) ( Functions.Find( "\n" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 485;
                    // The raw value keeps its quotes if it is a string. Numbers and true or false
                    // come through as bare text.
                    TEMPSTRING  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                    __context__.SourceCodeLine = 486;
                    // Only values containing a quote are unwrapped. Bare numbers and booleans are
                    // stored as extracted.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                        {
                        __context__.SourceCodeLine = 488;
                        // The text between the opening quote and the next quote is kept. For
                        // example, in "AB12" the closing quote is at 6, and Mid from 2 for 4 gives
                        // AB12. A trailing space or carriage return after it is dropped.
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 490;
                    // The value goes into the slot that shares the key's index.
                    GENERALINFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 493;
                    // A key missing from the reply writes an empty slot, so no value from an
                    // earlier call survives for it.
                    GENERALINFO [ I]  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 474;
                } 
            
            __context__.SourceCodeLine = 497;
            // Configuration keys are read exactly as the general keys are, against the whole reply
            // rather than a section.
            for ( I = 1; I <= Functions.GetNumArrayRows( CONFIGURATIONTOKEN ); I++ ) 
                { 
                __context__.SourceCodeLine = 500;
                // As for general keys, only the first quoted occurrence anywhere in the reply is
                // used.
                if ( Functions.TestForTrue  ( ( Functions.Find( "\"" + CONFIGURATIONTOKEN[ I ] + "\"" , JSONDATA ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 502;
                    // This is the same value-start rule as for the general fields: the key is
                    // found with its quotes, so a key inside a longer key does not match, and the
                    // position of its opening quote plus key length plus 4 steps over both
                    // quotes, the colon and the space.
                    INDEX1 = (short) ( (Functions.Find( "\"" + CONFIGURATIONTOKEN[ I ] + "\"" , JSONDATA ) + Functions.Length( CONFIGURATIONTOKEN[ I ] )) + 4 ) ; 
                    __context__.SourceCodeLine = 503;
                    // This uses the same end rule as the general fields: the comma counts only
                    // when it is found and comes before the next newline.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , JSONDATA , (int)( INDEX1 ) ) > 0) && (Functions.Find( "," , JSONDATA , (int)( INDEX1 ) ) < Functions.Find( "\n" , JSONDATA , (int)( INDEX1 ) )) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 504;
                        INDEX2 = (short) ( Functions.Find( "," , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                        }
                    
                    else
                        {
                        __context__.SourceCodeLine = 506;
                        INDEX2 = (short) ( Functions.Find( "\n" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 508;
                    TEMPSTRING  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                    __context__.SourceCodeLine = 509;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                        {
                        __context__.SourceCodeLine = 511;
                        // The outer quotes are stripped by keeping the text between the first
                        // quote and the next one.
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 513;
                    CONFIGURATIONINFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 516;
                    // An absent configuration key leaves its slot empty.
                    CONFIGURATIONINFO [ I]  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 497;
                } 
            
            __context__.SourceCodeLine = 521;
            // The section name is searched as plain text anywhere in the reply. Its first
            // occurrence anchors the section, and if the name is missing, LAPTOP1INFO stays empty
            // from the clearing step.
            if ( Functions.TestForTrue  ( ( Functions.Find( "Laptop-USBC" , JSONDATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 523;
                // The section body starts one past the first "{" at or after the name. For
                // example, with the name at 300 and the brace at 316, INDEX1 becomes 317.
                INDEX1 = (short) ( Functions.Find( "{" , JSONDATA , (int)( Functions.Find( "Laptop-USBC" , JSONDATA ) ) ) + 1 ) ; 
                __context__.SourceCodeLine = 524;
                // The length runs to the first "}" after the start, excluding it. The section
                // therefore must not hold a nested object, since an inner closing brace would end
                // it early.
                INDEX2 = (short) ( Functions.Find( "}" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                __context__.SourceCodeLine = 525;
                // From here on, positions are relative to SECTION, not JSONDATA. The section
                // bounds held in INDEX1 and INDEX2 are no longer needed once copied, which is why
                // the loop below can reuse both variables.
                SECTION  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                __context__.SourceCodeLine = 528;
                // Every section loop walks the same five video keys.
                for ( I = 1; I <= Functions.GetNumArrayRows( VIDEOGENERALTOKEN ); I++ ) 
                    { 
                    __context__.SourceCodeLine = 531;
                    // Inside a section, keys are searched without quotes, so the first place the
                    // key text appears anywhere in the section is taken as the key.
                    if ( Functions.TestForTrue  ( ( Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 533;
                        // The offset is 3 here because the match is the key's first letter, not
                        // its quote. Worked example: detected found at 5 with length 8 gives 5 + 8
                        // + 3 = 16, after the closing quote at 13, the colon at 14 and the space
                        // at 15.
                        INDEX1 = (short) ( (Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ) + Functions.Length( VIDEOGENERALTOKEN[ I ] )) + 3 ) ; 
                        __context__.SourceCodeLine = 534;
                        // Unlike the top-level rule, any comma after the start counts, with no
                        // comparison against the newline.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , SECTION , (int)( INDEX1 ) ) > 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 535;
                            INDEX2 = (short) ( Functions.Find( "," , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        else
                            {
                            __context__.SourceCodeLine = 537;
                            // The last field of a section has no comma after it within SECTION, so
                            // it ends at the newline. This relies on a line break before the
                            // closing brace.
                            INDEX2 = (short) ( Functions.Find( "\n" , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 539;
                        // The raw value is cut from SECTION using positions relative to that
                        // section.
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( SECTION ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                        __context__.SourceCodeLine = 540;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 542;
                            // Quotes are stripped just as for the top-level values.
                            TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 544;
                        // LAPTOP1INFO receives the video values found under Laptop-USBC.
                        LAPTOP1INFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 547;
                        // A video key missing from this section clears its slot.
                        LAPTOP1INFO [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 528;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 553;
            // Laptop-HDMI is handled like Laptop-USBC, except for the section bounds.
            if ( Functions.TestForTrue  ( ( Functions.Find( "Laptop-HDMI" , JSONDATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 555;
                // Here INDEX1 is the brace itself, with no +1, so the opening "{" is part of
                // SECTION.
                INDEX1 = (short) ( Functions.Find( "{" , JSONDATA , (int)( Functions.Find( "Laptop-HDMI" , JSONDATA ) ) ) ) ; 
                __context__.SourceCodeLine = 556;
                // Adding 1 makes SECTION end on the closing "}". For example, a brace at 400 and a
                // close at 520 give a length of 121, covering 400 to 520. Keys are found within
                // SECTION, so including the braces does not move any extracted value.
                INDEX2 = (short) ( (Functions.Find( "}" , JSONDATA , (int)( INDEX1 ) ) - INDEX1) + 1 ) ; 
                __context__.SourceCodeLine = 557;
                SECTION  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                __context__.SourceCodeLine = 559;
                for ( I = 1; I <= Functions.GetNumArrayRows( VIDEOGENERALTOKEN ); I++ ) 
                    { 
                    __context__.SourceCodeLine = 562;
                    if ( Functions.TestForTrue  ( ( Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 564;
                        // The value start is computed within SECTION, so the leading brace only
                        // shifts every position by one.
                        INDEX1 = (short) ( (Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ) + Functions.Length( VIDEOGENERALTOKEN[ I ] )) + 3 ) ; 
                        __context__.SourceCodeLine = 565;
                        // The comma-then-newline end rule is the same as in the other sections.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , SECTION , (int)( INDEX1 ) ) > 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 566;
                            INDEX2 = (short) ( Functions.Find( "," , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        else
                            {
                            __context__.SourceCodeLine = 568;
                            INDEX2 = (short) ( Functions.Find( "\n" , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 570;
                        // The value is cut from SECTION, as for Laptop-USBC.
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( SECTION ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                        __context__.SourceCodeLine = 571;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 573;
                            TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 575;
                        // LAPTOP2INFO receives the Laptop-HDMI values at the video key indices.
                        LAPTOP2INFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 578;
                        // A key absent from the Laptop-HDMI section leaves its slot empty.
                        LAPTOP2INFO [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 559;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 584;
            // RoomPC uses the brace-excluding bounds, as for Laptop-USBC. An absent section leaves
            // ROOMPCINFO empty.
            if ( Functions.TestForTrue  ( ( Functions.Find( "RoomPC" , JSONDATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 586;
                // The body starts one past the first "{" after the name.
                INDEX1 = (short) ( Functions.Find( "{" , JSONDATA , (int)( Functions.Find( "RoomPC" , JSONDATA ) ) ) + 1 ) ; 
                __context__.SourceCodeLine = 587;
                // The section runs up to, but not including, the first "}".
                INDEX2 = (short) ( Functions.Find( "}" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                __context__.SourceCodeLine = 588;
                SECTION  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                __context__.SourceCodeLine = 590;
                for ( I = 1; I <= Functions.GetNumArrayRows( VIDEOGENERALTOKEN ); I++ ) 
                    { 
                    __context__.SourceCodeLine = 593;
                    if ( Functions.TestForTrue  ( ( Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 595;
                        // Positions here are relative to SECTION.
                        INDEX1 = (short) ( (Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ) + Functions.Length( VIDEOGENERALTOKEN[ I ] )) + 3 ) ; 
                        __context__.SourceCodeLine = 596;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , SECTION , (int)( INDEX1 ) ) > 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 597;
                            INDEX2 = (short) ( Functions.Find( "," , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        else
                            {
                            __context__.SourceCodeLine = 599;
                            INDEX2 = (short) ( Functions.Find( "\n" , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 601;
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( SECTION ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                        __context__.SourceCodeLine = 602;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 604;
                            TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 606;
                        // ROOMPCINFO receives the values at the video key indices.
                        ROOMPCINFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 609;
                        // A key absent from this section leaves its slot empty.
                        ROOMPCINFO [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 590;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 615;
            // Display-Out is bounded and read the same way and fills DISPLAYINFO.
            if ( Functions.TestForTrue  ( ( Functions.Find( "Display-Out" , JSONDATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 617;
                // The body starts one past the first "{" after the section name.
                INDEX1 = (short) ( Functions.Find( "{" , JSONDATA , (int)( Functions.Find( "Display-Out" , JSONDATA ) ) ) + 1 ) ; 
                __context__.SourceCodeLine = 618;
                // The first "}" after the start ends the section, exclusive.
                INDEX2 = (short) ( Functions.Find( "}" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                __context__.SourceCodeLine = 619;
                SECTION  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                __context__.SourceCodeLine = 621;
                for ( I = 1; I <= Functions.GetNumArrayRows( VIDEOGENERALTOKEN ); I++ ) 
                    { 
                    __context__.SourceCodeLine = 624;
                    if ( Functions.TestForTrue  ( ( Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 626;
                        // The offset of 3 skips the closing quote, the colon and one space after
                        // the unquoted key.
                        INDEX1 = (short) ( (Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ) + Functions.Length( VIDEOGENERALTOKEN[ I ] )) + 3 ) ; 
                        __context__.SourceCodeLine = 627;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , SECTION , (int)( INDEX1 ) ) > 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 628;
                            INDEX2 = (short) ( Functions.Find( "," , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        else
                            {
                            __context__.SourceCodeLine = 630;
                            INDEX2 = (short) ( Functions.Find( "\n" , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 632;
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( SECTION ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                        __context__.SourceCodeLine = 633;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 635;
                            TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 637;
                        DISPLAYINFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 640;
                        // A missing key leaves its slot empty.
                        DISPLAYINFO [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 621;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 646;
            // Share-Out is bounded and read the same way and fills SHAREINFO.
            if ( Functions.TestForTrue  ( ( Functions.Find( "Share-Out" , JSONDATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 648;
                // The body starts one past the first "{" after the section name.
                INDEX1 = (short) ( Functions.Find( "{" , JSONDATA , (int)( Functions.Find( "Share-Out" , JSONDATA ) ) ) + 1 ) ; 
                __context__.SourceCodeLine = 649;
                // The first "}" after the start ends the section, exclusive.
                INDEX2 = (short) ( Functions.Find( "}" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                __context__.SourceCodeLine = 650;
                SECTION  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                __context__.SourceCodeLine = 652;
                for ( I = 1; I <= Functions.GetNumArrayRows( VIDEOGENERALTOKEN ); I++ ) 
                    { 
                    __context__.SourceCodeLine = 655;
                    if ( Functions.TestForTrue  ( ( Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 657;
                        // The value start is relative to SECTION.
                        INDEX1 = (short) ( (Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ) + Functions.Length( VIDEOGENERALTOKEN[ I ] )) + 3 ) ; 
                        __context__.SourceCodeLine = 658;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , SECTION , (int)( INDEX1 ) ) > 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 659;
                            INDEX2 = (short) ( Functions.Find( "," , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        else
                            {
                            __context__.SourceCodeLine = 661;
                            INDEX2 = (short) ( Functions.Find( "\n" , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 663;
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( SECTION ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                        __context__.SourceCodeLine = 664;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 666;
                            TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 668;
                        SHAREINFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 670;
                        // A missing key leaves its slot empty.
                        SHAREINFO [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 652;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 676;
            // Laptop-Out is bounded and read the same way and fills LAPTOPINFO. An absent section
            // leaves that array empty from the clearing step.
            if ( Functions.TestForTrue  ( ( Functions.Find( "Laptop-Out" , JSONDATA ))  ) ) 
                { 
                __context__.SourceCodeLine = 678;
                // The body starts one past the first "{" after the section name.
                INDEX1 = (short) ( Functions.Find( "{" , JSONDATA , (int)( Functions.Find( "Laptop-Out" , JSONDATA ) ) ) + 1 ) ; 
                __context__.SourceCodeLine = 679;
                // The first "}" after the start ends the section, exclusive.
                INDEX2 = (short) ( Functions.Find( "}" , JSONDATA , (int)( INDEX1 ) ) - INDEX1 ) ; 
                __context__.SourceCodeLine = 680;
                SECTION  .UpdateValue ( Functions.Mid ( JSONDATA ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                __context__.SourceCodeLine = 682;
                for ( I = 1; I <= Functions.GetNumArrayRows( VIDEOGENERALTOKEN ); I++ ) 
                    { 
                    __context__.SourceCodeLine = 685;
                    if ( Functions.TestForTrue  ( ( Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 687;
                        // The value start is relative to SECTION.
                        INDEX1 = (short) ( (Functions.Find( VIDEOGENERALTOKEN[ I ] , SECTION ) + Functions.Length( VIDEOGENERALTOKEN[ I ] )) + 3 ) ; 
                        __context__.SourceCodeLine = 688;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "," , SECTION , (int)( INDEX1 ) ) > 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 689;
                            INDEX2 = (short) ( Functions.Find( "," , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        else
                            {
                            __context__.SourceCodeLine = 691;
                            INDEX2 = (short) ( Functions.Find( "\n" , SECTION , (int)( INDEX1 ) ) - INDEX1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 693;
                        TEMPSTRING  .UpdateValue ( Functions.Mid ( SECTION ,  (int)( INDEX1 ) ,  (int)( INDEX2 ) )  ) ; 
                        __context__.SourceCodeLine = 694;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "\"" , TEMPSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 696;
                            TEMPSTRING  .UpdateValue ( Functions.Mid ( TEMPSTRING ,  2 ,  (int)( (Functions.Find( "\"" , TEMPSTRING , 2 ) - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 698;
                        LAPTOPINFO [ I]  .UpdateValue ( TEMPSTRING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 700;
                        // A missing key leaves its slot empty.
                        LAPTOPINFO [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 682;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 710;
            // The method always reports 1, after every array has been either filled or left empty.
            return 1 ; 
            
            }
            
        
    }
    
}
