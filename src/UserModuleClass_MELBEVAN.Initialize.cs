/*
 * Prepares one module instance before it runs, in a single pass. It builds the fixed-size string
 * buffers and string arrays, a TCP client and an HTTPS client, every digital, analog and string
 * join with its entry in the matching lookup list, three string parameters, five wait callbacks,
 * the event subscriptions, and finally the NVRAM holder. Each join object is built with a join
 * constant and then added to its list under that same constant. Event subscriptions come after all
 * objects exist, and NVRAM is published only as the last step.
 */
namespace UserModule_MELBEVAN
{
    
    
    public partial class UserModuleClass_MELBEVAN : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Builds every string buffer, I/O object and parameter, then attaches the event handlers,
        /// then sets up NVRAM. The handlers are attached only after all the fields they might touch
        /// exist, so no handler is wired up while a buffer it uses is still null.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The NVRAM holder is created first but only published through the NVRAM field at the
            // end, after its attribute list has been filled in.
            _SplusNVRAM = new SplusNVRAM( this );
            // The last argument of each CrestronString is its maximum length in characters, and
            // each string is bound to this module instance. Widening a field means changing the
            // number here.
            LASTCOMMAND = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            // SLINES is the largest general text buffer at 500 characters, about twice the 255
            // used by the command and send buffers on the next lines.
            SLINES = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 500, this );
            // STEMPCOMMAND, MCOMMAND and STEMPSEND all get 255 characters, the same as _URL
            // further down. A string that fits in one of these four therefore fits in the others.
            STEMPCOMMAND = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            MCOMMAND = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            STEMPSEND = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // Firmware version text is capped at 5 characters, and the firmware value in SFIRMMEM
            // at 4.
            SFIRMVERSION = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            // 17 characters is exactly a MAC in colon form: 6 pairs of hex digits plus 5 colons,
            // 6*2 + 5 = 17.
            SMAC = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 17, this );
            // 15 characters is the longest dotted IPv4 address: 4 groups of up to 3 digits plus 3
            // dots, 4*3 + 3 = 15. The subnet mask and gateway below use the same size.
            SIP = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            // SFIRMMEM allows 4 characters, one fewer than the 5 of SFIRMVERSION, so these two
            // firmware buffers do not have equal capacity.
            SFIRMMEM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            SSUBNETMEM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            SGATEWAYMEM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            // The major and minor parts of the version hold at most 2 characters each.
            SMAJOR = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            // SMINOR matches SMAJOR at 2 characters, so a two-digit part such as 12 fits but a
            // three-digit one does not.
            SMINOR = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            // Link length text is capped at 4 characters.
            SLINKLENGTH = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            // _URL shares the 255-character size of the command buffers, far smaller than the
            // 2048-character header buffer that follows.
            _URL = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // The REST request buffers allow 2048 characters of headers and 4096 of body.
            // RESPONSE_CONTENT matches the 4096-byte TCP client buffer below.
            _HEADERS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            _CONTENT = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4096, this );
            // RESPONSE_CONTENT is also the same size as _CONTENT, so the outgoing body buffer and
            // this one each hold up to 4096 characters.
            RESPONSE_CONTENT = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4096, this );
            // There are 4 slots, 0 to 3, of up to 50 characters each.
            SVIDEOMEM = new Crestron.Logos.SplusObjects.CrestronString[ 4 ];
            // new CrestronString[4] only makes an array of four null references. This loop fills
            // indices 0 to 3, and any read of a slot before it ran would find null.
            for ( uint i = 0; i < 4; i++ )
            {
                // Each slot is a separate string object bound to this instance, so writing one
                // slot leaves the other three unchanged.
                SVIDEOMEM[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            }
            // The outgoing queue has 21 slots, 0 to 20, each up to 1024 characters. Its total
            // capacity is 21 * 1024 = 21504 characters.
            SQUEUE = new Crestron.Logos.SplusObjects.CrestronString[ 21 ];
            // The queue follows the same pattern. The array starts as 21 null entries and the loop
            // fills indices 0 through 20, all before any handler is attached.
            for ( uint i = 0; i < 21; i++ )
            {
                // Each entry holds 1024 characters, just over four times the 255 of STEMPSEND: 4 *
                // 255 = 1020, leaving 4 characters to spare.
                SQUEUE[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            }
            // GENERALINFO has 11 entries, the same count as GENERALTOKEN below, so the two can be
            // walked with one index.
            GENERALINFO = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            // The loop bound 11 must match the array length just allocated. A larger bound would
            // throw IndexOutOfRangeException when i reaches 11.
            for ( uint i = 0; i < 11; i++ )
            {
                // Each general info value is limited to 25 characters, the width shared by every
                // info and token array built in this method.
                GENERALINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // CONFIGURATIONINFO has 42 entries of up to 25 characters, the same shape as
            // CONFIGURATIONTOKEN, so a value of several digits, such as a USB mask of 15, is held
            // whole.
            CONFIGURATIONINFO = new Crestron.Logos.SplusObjects.CrestronString[ 42 ];
            // The loop covers indices 0 to 41, one pass per configuration entry, so no
            // CONFIGURATIONINFO element stays null.
            for ( uint i = 0; i < 42; i++ )
            {
                // Each configuration value is its own string object, so any of the 42 entries can
                // be updated without touching the others.
                CONFIGURATIONINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // The six-entry info arrays for LAPTOP1, LAPTOP2, ROOMPC, DISPLAY, SHARE and LAPTOP
            // all share one shape: 6 slots of 25 characters. This is the same count as
            // VIDEOGENERALTOKEN.
            LAPTOP1INFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            // All six loops in this group run i from 0 to 5 and write every slot, so no element of
            // these arrays is left null.
            for ( uint i = 0; i < 6; i++ )
            {
                // Slots are created one at a time. LAPTOP1INFO[0] and LAPTOP1INFO[5] are therefore
                // distinct objects, even though they start out with the same size and encoding.
                LAPTOP1INFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // LAPTOP2INFO repeats the LAPTOP1INFO shape exactly. Changing the count for one of
            // these arrays and not the others would leave them with different valid index ranges.
            LAPTOP2INFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LAPTOP2INFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // ROOMPCINFO, like the two laptop arrays, is allocated and filled completely before
            // the next array is allocated.
            ROOMPCINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                ROOMPCINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // DISPLAYINFO, SHAREINFO and LAPTOPINFO follow. Each gets its own array, so none of
            // them shares slots with another.
            DISPLAYINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                DISPLAYINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            SHAREINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                SHAREINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // LAPTOPINFO is a separate array from LAPTOP1INFO and LAPTOP2INFO. All three exist
            // side by side with identical size and width.
            LAPTOPINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LAPTOPINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // The token arrays are allocated after all the info arrays. Nothing here reads one
            // array while building another, so this order does not change the result.
            GENERALTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for ( uint i = 0; i < 11; i++ )
            {
                // Token slots are 25 characters wide, like info slots, so a token and its value
                // have the same maximum length.
                GENERALTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // The count 42 appears both for CONFIGURATIONINFO and for this array. If either count
            // changes, the other allocation and both loop bounds must change with it.
            CONFIGURATIONTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 42 ];
            for ( uint i = 0; i < 42; i++ )
            {
                CONFIGURATIONTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // One six-entry token array is built for six separate six-entry info arrays, so any
            // index from 0 to 5 is valid in all seven.
            VIDEOGENERALTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                VIDEOGENERALTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // LINKINFOTOKEN has 3 entries while LINKINFO has 6, so these two are not the same
            // length.
            LINKINFOTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 3 ];
            // This array stops at index 2. A loop sized for the 6 entries of LINKINFO would raise
            // IndexOutOfRangeException here when it reached index 3.
            for ( uint i = 0; i < 3; i++ )
            {
                LINKINFOTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // The six slots of LINKINFO are built the same way as the other info arrays, 25
            // characters each.
            LINKINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LINKINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            
            // The TCP client gets a 4096-byte receive buffer.
            TCPCLIENT = new Crestron.Logos.SplusObjects.SplusTcpClient( 4096, this );
            // The HTTPS client is constructed without arguments, unlike TCPCLIENT, which is given
            // its buffer size and this instance.
            HTTPSOBJ = new HttpsUtility.Symbols.SimplHttpsClient();
            
            // For every input and output, the number passed to the constructor is also the key
            // used to add it to its list. The two must stay equal, or a lookup by join number will
            // not find this object. Each list keeps its own numbering, starting at 0.
            MODULE_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( MODULE_ENABLE__DigitalInput__, this );
            // MODULE_ENABLE is the first digital input registered. Every input below uses the same
            // two steps: construct it with its constant, then Add it under that constant.
            m_DigitalInputList.Add( MODULE_ENABLE__DigitalInput__, MODULE_ENABLE );
            
            // HOST_BUTTON, FACTORYDEFAULT, REBOOT, VERSION and STATUS are created here, and each
            // is later given a push-only handler.
            HOST_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( HOST_BUTTON__DigitalInput__, this );
            m_DigitalInputList.Add( HOST_BUTTON__DigitalInput__, HOST_BUTTON );
            
            FACTORYDEFAULT = new Crestron.Logos.SplusObjects.DigitalInput( FACTORYDEFAULT__DigitalInput__, this );
            m_DigitalInputList.Add( FACTORYDEFAULT__DigitalInput__, FACTORYDEFAULT );
            
            REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
            m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
            
            VERSION = new Crestron.Logos.SplusObjects.DigitalInput( VERSION__DigitalInput__, this );
            m_DigitalInputList.Add( VERSION__DigitalInput__, VERSION );
            
            STATUS = new Crestron.Logos.SplusObjects.DigitalInput( STATUS__DigitalInput__, this );
            m_DigitalInputList.Add( STATUS__DigitalInput__, STATUS );
            
            // USBC4K60EN is registered among inputs that mostly get push handlers, but it later
            // subscribes to OnDigitalChange. It also has its own digital output, USBC4K60EN_FB.
            USBC4K60EN = new Crestron.Logos.SplusObjects.DigitalInput( USBC4K60EN__DigitalInput__, this );
            m_DigitalInputList.Add( USBC4K60EN__DigitalInput__, USBC4K60EN );
            
            // DISPLAYSCALER, SHARESCALER and LAPTOPSCALER are registered in a row, in the same
            // order as their push handlers with suffixes 34 to 36.
            DISPLAYSCALER = new Crestron.Logos.SplusObjects.DigitalInput( DISPLAYSCALER__DigitalInput__, this );
            m_DigitalInputList.Add( DISPLAYSCALER__DigitalInput__, DISPLAYSCALER );
            
            SHARESCALER = new Crestron.Logos.SplusObjects.DigitalInput( SHARESCALER__DigitalInput__, this );
            m_DigitalInputList.Add( SHARESCALER__DigitalInput__, SHARESCALER );
            
            LAPTOPSCALER = new Crestron.Logos.SplusObjects.DigitalInput( LAPTOPSCALER__DigitalInput__, this );
            m_DigitalInputList.Add( LAPTOPSCALER__DigitalInput__, LAPTOPSCALER );
            
            // DISPLAYCECPOWERON and DISPLAYCECPOWEROFF are two distinct joins, and neither has a
            // digital output of its own in this method.
            DISPLAYCECPOWERON = new Crestron.Logos.SplusObjects.DigitalInput( DISPLAYCECPOWERON__DigitalInput__, this );
            m_DigitalInputList.Add( DISPLAYCECPOWERON__DigitalInput__, DISPLAYCECPOWERON );
            
            DISPLAYCECPOWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( DISPLAYCECPOWEROFF__DigitalInput__, this );
            m_DigitalInputList.Add( DISPLAYCECPOWEROFF__DigitalInput__, DISPLAYCECPOWEROFF );
            
            // CECPASSTHROUGH and AUTOHDMICECPOWER each have a _FB digital output. CECPASSTHROUGH
            // gets a push handler and AUTOHDMICECPOWER a change handler.
            CECPASSTHROUGH = new Crestron.Logos.SplusObjects.DigitalInput( CECPASSTHROUGH__DigitalInput__, this );
            m_DigitalInputList.Add( CECPASSTHROUGH__DigitalInput__, CECPASSTHROUGH );
            
            AUTOHDMICECPOWER = new Crestron.Logos.SplusObjects.DigitalInput( AUTOHDMICECPOWER__DigitalInput__, this );
            m_DigitalInputList.Add( AUTOHDMICECPOWER__DigitalInput__, AUTOHDMICECPOWER );
            
            // POLL is registered here. Its push handler, POLL_OnPush_18, is a separate method from
            // the POLLDELAY wait callback created further down.
            POLL = new Crestron.Logos.SplusObjects.DigitalInput( POLL__DigitalInput__, this );
            m_DigitalInputList.Add( POLL__DigitalInput__, POLL );
            
            DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG__DigitalInput__, this );
            m_DigitalInputList.Add( DEBUG__DigitalInput__, DEBUG );
            
            // HOSTMEETING is read from index 1: the loop stores elements at i + 1, so the valid
            // indices are 1 to 3 and index 0 is never filled.
            HOSTMEETING = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 3, this );
            // i runs 0, 1 and 2 and drives both the element index, i + 1, and the join offset, +
            // i. Join number minus index is therefore the same for all three elements.
            for ( uint i = 0; i < 3; i++ )
            {
                // Each element gets join HOSTMEETING__DigitalInput__ (16) + i, so elements 1, 2 and
                // 3 sit on digital inputs 16, 17 and 18. The second argument is the base join of
                // the array.
                HOSTMEETING[ i + 1 ] = new Crestron.Logos.SplusObjects.DigitalInput( HOSTMEETING__DigitalInput__ + i, HOSTMEETING__DigitalInput__, this );
                // The list key is the element's own join, base + i, not the base. With i = 2, the
                // element at index 3 is stored under base + 2.
                m_DigitalInputList.Add( HOSTMEETING__DigitalInput__ + i, HOSTMEETING[ i + 1 ] );
            }
            
            // Digital outputs are numbered 0 to 8, separately from the digital inputs.
            DEVICECONNECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DEVICECONNECTED_FB__DigitalOutput__, this );
            // DEVICECONNECTED_FB, LINK_FB and TCPTUNNELING_FB have no digital input of the same
            // base name. The other six digital outputs do.
            m_DigitalOutputList.Add( DEVICECONNECTED_FB__DigitalOutput__, DEVICECONNECTED_FB );
            
            USBC4K60EN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( USBC4K60EN_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( USBC4K60EN_FB__DigitalOutput__, USBC4K60EN_FB );
            
            CECPASSTHROUGH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CECPASSTHROUGH_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CECPASSTHROUGH_FB__DigitalOutput__, CECPASSTHROUGH_FB );
            
            AUTOHDMICECPOWER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTOHDMICECPOWER_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( AUTOHDMICECPOWER_FB__DigitalOutput__, AUTOHDMICECPOWER_FB );
            
            DISPLAYSCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DISPLAYSCALER_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DISPLAYSCALER_FB__DigitalOutput__, DISPLAYSCALER_FB );
            
            SHARESCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SHARESCALER_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHARESCALER_FB__DigitalOutput__, SHARESCALER_FB );
            
            LAPTOPSCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LAPTOPSCALER_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LAPTOPSCALER_FB__DigitalOutput__, LAPTOPSCALER_FB );
            
            LINK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LINK_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LINK_FB__DigitalOutput__, LINK_FB );
            
            TCPTUNNELING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TCPTUNNELING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( TCPTUNNELING_FB__DigitalOutput__, TCPTUNNELING_FB );
            
            // Analog inputs are numbered 0 to 17, and analog outputs 0 to 18. The output numbers
            // are one higher than the matching input, because output 0 holds the socket status.
            HOSTMEETINGPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( HOSTMEETINGPRIORITY__AnalogSerialInput__, this );
            // Each of the 18 analog inputs registered here gets its own change handler below, and
            // an analog output with the same name plus _FB.
            m_AnalogInputList.Add( HOSTMEETINGPRIORITY__AnalogSerialInput__, HOSTMEETINGPRIORITY );
            
            DISPLAYSOURCE = new Crestron.Logos.SplusObjects.AnalogInput( DISPLAYSOURCE__AnalogSerialInput__, this );
            // DISPLAYSOURCE, SHARESOURCE, USB_HOST and LAPTOPSOURCE are registered in this order.
            // Their change handlers carry suffixes 5, 6, 8 and 7.
            m_AnalogInputList.Add( DISPLAYSOURCE__AnalogSerialInput__, DISPLAYSOURCE );
            
            SHARESOURCE = new Crestron.Logos.SplusObjects.AnalogInput( SHARESOURCE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SHARESOURCE__AnalogSerialInput__, SHARESOURCE );
            
            USB_HOST = new Crestron.Logos.SplusObjects.AnalogInput( USB_HOST__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USB_HOST__AnalogSerialInput__, USB_HOST );
            
            LAPTOPSOURCE = new Crestron.Logos.SplusObjects.AnalogInput( LAPTOPSOURCE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LAPTOPSOURCE__AnalogSerialInput__, LAPTOPSOURCE );
            
            OPERATIONMODE = new Crestron.Logos.SplusObjects.AnalogInput( OPERATIONMODE__AnalogSerialInput__, this );
            // OPERATIONMODE is the only analog input subscribed ahead of the HOSTMEETING loop,
            // right after the socket and RX$ handlers.
            m_AnalogInputList.Add( OPERATIONMODE__AnalogSerialInput__, OPERATIONMODE );
            
            // Switch mode and priority inputs come in pairs for USB, DISPLAY, SHARE and LAPTOP, in
            // that order, eight inputs in total.
            USBSWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( USBSWITCHMODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USBSWITCHMODE__AnalogSerialInput__, USBSWITCHMODE );
            
            USBPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( USBPRIORITY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USBPRIORITY__AnalogSerialInput__, USBPRIORITY );
            
            DISPLAYSWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( DISPLAYSWITCHMODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DISPLAYSWITCHMODE__AnalogSerialInput__, DISPLAYSWITCHMODE );
            
            DISPLAYPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( DISPLAYPRIORITY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DISPLAYPRIORITY__AnalogSerialInput__, DISPLAYPRIORITY );
            
            SHARESWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( SHARESWITCHMODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SHARESWITCHMODE__AnalogSerialInput__, SHARESWITCHMODE );
            
            SHAREPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( SHAREPRIORITY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SHAREPRIORITY__AnalogSerialInput__, SHAREPRIORITY );
            
            LAPTOPSWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( LAPTOPSWITCHMODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LAPTOPSWITCHMODE__AnalogSerialInput__, LAPTOPSWITCHMODE );
            
            LAPTOPPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( LAPTOPPRIORITY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LAPTOPPRIORITY__AnalogSerialInput__, LAPTOPPRIORITY );
            
            // The four USBDEVICEPOWER inputs close the analog input list. With handler suffixes 30
            // to 33, they are also the last analog subscriptions made.
            USBDEVICEPOWER_ROOMPC = new Crestron.Logos.SplusObjects.AnalogInput( USBDEVICEPOWER_ROOMPC__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USBDEVICEPOWER_ROOMPC__AnalogSerialInput__, USBDEVICEPOWER_ROOMPC );
            
            USBDEVICEPOWER_LUSBC = new Crestron.Logos.SplusObjects.AnalogInput( USBDEVICEPOWER_LUSBC__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USBDEVICEPOWER_LUSBC__AnalogSerialInput__, USBDEVICEPOWER_LUSBC );
            
            USBDEVICEPOWER_LHDMI = new Crestron.Logos.SplusObjects.AnalogInput( USBDEVICEPOWER_LHDMI__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USBDEVICEPOWER_LHDMI__AnalogSerialInput__, USBDEVICEPOWER_LHDMI );
            
            USBDEVICEPOWER_NOHOST = new Crestron.Logos.SplusObjects.AnalogInput( USBDEVICEPOWER_NOHOST__AnalogSerialInput__, this );
            m_AnalogInputList.Add( USBDEVICEPOWER_NOHOST__AnalogSerialInput__, USBDEVICEPOWER_NOHOST );
            
            // TELNETSOCKETSTATUS_FB is the only analog output without a same-named analog input.
            TELNETSOCKETSTATUS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TELNETSOCKETSTATUS_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TELNETSOCKETSTATUS_FB__AnalogSerialOutput__, TELNETSOCKETSTATUS_FB );
            
            // From here, each analog output repeats an analog input's name with _FB added. The
            // order differs from the inputs: HOSTMEETINGPRIORITY_FB comes after the four source
            // outputs.
            DISPLAYSOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DISPLAYSOURCE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DISPLAYSOURCE_FB__AnalogSerialOutput__, DISPLAYSOURCE_FB );
            
            SHARESOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SHARESOURCE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SHARESOURCE_FB__AnalogSerialOutput__, SHARESOURCE_FB );
            
            USB_HOST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USB_HOST_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USB_HOST_FB__AnalogSerialOutput__, USB_HOST_FB );
            
            LAPTOPSOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LAPTOPSOURCE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( LAPTOPSOURCE_FB__AnalogSerialOutput__, LAPTOPSOURCE_FB );
            
            HOSTMEETINGPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HOSTMEETINGPRIORITY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( HOSTMEETINGPRIORITY_FB__AnalogSerialOutput__, HOSTMEETINGPRIORITY_FB );
            
            OPERATIONMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OPERATIONMODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OPERATIONMODE_FB__AnalogSerialOutput__, OPERATIONMODE_FB );
            
            USBSWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USBSWITCHMODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USBSWITCHMODE_FB__AnalogSerialOutput__, USBSWITCHMODE_FB );
            
            USBPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USBPRIORITY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USBPRIORITY_FB__AnalogSerialOutput__, USBPRIORITY_FB );
            
            DISPLAYSWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DISPLAYSWITCHMODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DISPLAYSWITCHMODE_FB__AnalogSerialOutput__, DISPLAYSWITCHMODE_FB );
            
            DISPLAYPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DISPLAYPRIORITY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DISPLAYPRIORITY_FB__AnalogSerialOutput__, DISPLAYPRIORITY_FB );
            
            SHARESWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SHARESWITCHMODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SHARESWITCHMODE_FB__AnalogSerialOutput__, SHARESWITCHMODE_FB );
            
            SHAREPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SHAREPRIORITY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SHAREPRIORITY_FB__AnalogSerialOutput__, SHAREPRIORITY_FB );
            
            LAPTOPSWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LAPTOPSWITCHMODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( LAPTOPSWITCHMODE_FB__AnalogSerialOutput__, LAPTOPSWITCHMODE_FB );
            
            LAPTOPPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LAPTOPPRIORITY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( LAPTOPPRIORITY_FB__AnalogSerialOutput__, LAPTOPPRIORITY_FB );
            
            // The USB device power outputs end the analog output list, in the same ROOMPC, LUSBC,
            // LHDMI, NOHOST order as their inputs.
            USBDEVICEPOWER_ROOMPC_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USBDEVICEPOWER_ROOMPC_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USBDEVICEPOWER_ROOMPC_FB__AnalogSerialOutput__, USBDEVICEPOWER_ROOMPC_FB );
            
            USBDEVICEPOWER_LUSBC_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USBDEVICEPOWER_LUSBC_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USBDEVICEPOWER_LUSBC_FB__AnalogSerialOutput__, USBDEVICEPOWER_LUSBC_FB );
            
            USBDEVICEPOWER_LHDMI_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USBDEVICEPOWER_LHDMI_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USBDEVICEPOWER_LHDMI_FB__AnalogSerialOutput__, USBDEVICEPOWER_LHDMI_FB );
            
            USBDEVICEPOWER_NOHOST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( USBDEVICEPOWER_NOHOST_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( USBDEVICEPOWER_NOHOST_FB__AnalogSerialOutput__, USBDEVICEPOWER_NOHOST_FB );
            
            // String outputs continue the analog output numbering. The same constant must be used
            // in the constructor and in Add.
            FIRMV = new Crestron.Logos.SplusObjects.StringOutput( FIRMV__AnalogSerialOutput__, this );
            // FIRMV is added to the string output list, not the analog output list, even though
            // its constant carries the AnalogSerialOutput suffix.
            m_StringOutputList.Add( FIRMV__AnalogSerialOutput__, FIRMV );
            
            IP_ADDRESS = new Crestron.Logos.SplusObjects.StringOutput( IP_ADDRESS__AnalogSerialOutput__, this );
            // The IP outputs and MAC_ADDRESS are string outputs, so they can carry dotted or
            // colon-separated text, which an analog output's single number cannot.
            m_StringOutputList.Add( IP_ADDRESS__AnalogSerialOutput__, IP_ADDRESS );
            
            IP_SUBNETMASK = new Crestron.Logos.SplusObjects.StringOutput( IP_SUBNETMASK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_SUBNETMASK__AnalogSerialOutput__, IP_SUBNETMASK );
            
            IP_GATEWAY = new Crestron.Logos.SplusObjects.StringOutput( IP_GATEWAY__AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_GATEWAY__AnalogSerialOutput__, IP_GATEWAY );
            
            MAC_ADDRESS = new Crestron.Logos.SplusObjects.StringOutput( MAC_ADDRESS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MAC_ADDRESS__AnalogSerialOutput__, MAC_ADDRESS );
            
            HOSTMEETING_FB = new Crestron.Logos.SplusObjects.StringOutput( HOSTMEETING_FB__AnalogSerialOutput__, this );
            // HOSTMEETING_FB is one string output, while the HOSTMEETING inputs are three digital
            // joins, so there is no separate digital feedback per element.
            m_StringOutputList.Add( HOSTMEETING_FB__AnalogSerialOutput__, HOSTMEETING_FB );
            
            USBC_VIDEO_FB = new Crestron.Logos.SplusObjects.StringOutput( USBC_VIDEO_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( USBC_VIDEO_FB__AnalogSerialOutput__, USBC_VIDEO_FB );
            
            LAPTOP_VIDEO_FB = new Crestron.Logos.SplusObjects.StringOutput( LAPTOP_VIDEO_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( LAPTOP_VIDEO_FB__AnalogSerialOutput__, LAPTOP_VIDEO_FB );
            
            ROOMPC_VIDEO_FB = new Crestron.Logos.SplusObjects.StringOutput( ROOMPC_VIDEO_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( ROOMPC_VIDEO_FB__AnalogSerialOutput__, ROOMPC_VIDEO_FB );
            
            LINKLENGTH_FB = new Crestron.Logos.SplusObjects.StringOutput( LINKLENGTH_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( LINKLENGTH_FB__AnalogSerialOutput__, LINKLENGTH_FB );
            
            TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
            // TX$ is the last of the 11 string outputs registered in this method.
            m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
            
            // RX$ is the only string input, on join 18. It can buffer up to 65534 characters, far
            // more than the 4096-byte TCP buffer.
            RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 65534, this );
            // RX$ is a BufferInput, and it is the only object added to m_StringInputList in this
            // method.
            m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
            
            // The parameters use joins 10, 11 and 12, which are kept in their own list apart from
            // the inputs.
            COMMMODE = new Crestron.Logos.SplusObjects.StringParameter( COMMMODE__Parameter__, this );
            // COMMMODE, IP and APITOKEN are StringParameters. Like the joins, each is constructed
            // with its constant and added to the list under it.
            m_ParameterList.Add( COMMMODE__Parameter__, COMMMODE );
            
            IP = new Crestron.Logos.SplusObjects.StringParameter( IP__Parameter__, this );
            // The IP parameter object is distinct from the SIP buffer and from the IP_ADDRESS
            // output. None of the three is connected to another in this method.
            m_ParameterList.Add( IP__Parameter__, IP );
            
            APITOKEN = new Crestron.Logos.SplusObjects.StringParameter( APITOKEN__Parameter__, this );
            m_ParameterList.Add( APITOKEN__Parameter__, APITOKEN );
            
            // Each wait callback is created once here and reused every time its wait is scheduled.
            WTIMEOUT_Callback = new WaitFunction( WTIMEOUT_CallbackFn );
            // POLLDELAY, REBOOTDELAY, FACTORYDEFAULTDELAY and TELNETDELAY follow the same pattern
            // as WTIMEOUT: each is a delegate wrapping the matching _CallbackFn method.
            POLLDELAY_Callback = new WaitFunction( POLLDELAY_CallbackFn );
            REBOOTDELAY_Callback = new WaitFunction( REBOOTDELAY_CallbackFn );
            FACTORYDEFAULTDELAY_Callback = new WaitFunction( FACTORYDEFAULTDELAY_CallbackFn );
            TELNETDELAY_Callback = new WaitFunction( TELNETDELAY_CallbackFn );
            
            // Socket status and receive events from the TCP client go to separate handlers.
            TCPCLIENT.OnSocketStatus.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketStatus_0, false ) );
            // Receive events are a separate subscription from status events. Their handlers carry
            // suffixes 0 and 1, the first two attached in this method.
            TCPCLIENT.OnSocketReceive.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketReceive_1, false ) );
            // RX$ changes get their own handler, separate from the socket receive handler, so
            // incoming text has two routes in: the RX$ buffer input and the TCP socket.
            RX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RX__DOLLAR___OnChange_2, false ) );
            // OPERATIONMODE gets handler suffix 3, attached before the HOSTMEETING subscriptions
            // and apart from the other analog inputs.
            OPERATIONMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OPERATIONMODE_OnChange_3, false ) );
            
            // All three HOSTMEETING elements share one push handler, so that handler has to work
            // out which element fired.
            for ( uint i = 0; i < 3; i++ )
                HOSTMEETING[ i + 1 ].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOSTMEETING_OnPush_4, false ) );
                
            // The remaining analog input handlers follow, with suffixes 5 to 17: thirteen distinct
            // methods, one per input.
            DISPLAYSOURCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYSOURCE_OnChange_5, false ) );
            SHARESOURCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHARESOURCE_OnChange_6, false ) );
            LAPTOPSOURCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAPTOPSOURCE_OnChange_7, false ) );
            USB_HOST.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USB_HOST_OnChange_8, false ) );
            // HOSTMEETINGPRIORITY has its own change handler, separate from the single push
            // handler shared by the three HOSTMEETING digital inputs.
            HOSTMEETINGPRIORITY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOSTMEETINGPRIORITY_OnChange_9, false ) );
            USBSWITCHMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBSWITCHMODE_OnChange_10, false ) );
            USBPRIORITY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBPRIORITY_OnChange_11, false ) );
            DISPLAYSWITCHMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYSWITCHMODE_OnChange_12, false ) );
            DISPLAYPRIORITY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYPRIORITY_OnChange_13, false ) );
            SHARESWITCHMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHARESWITCHMODE_OnChange_14, false ) );
            SHAREPRIORITY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHAREPRIORITY_OnChange_15, false ) );
            LAPTOPSWITCHMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAPTOPSWITCHMODE_OnChange_16, false ) );
            LAPTOPPRIORITY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAPTOPPRIORITY_OnChange_17, false ) );
            // POLL, REBOOT, FACTORYDEFAULT, VERSION, STATUS and HOST_BUTTON react only to a push,
            // so releasing the button does nothing.
            POLL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POLL_OnPush_18, false ) );
            // REBOOT and FACTORYDEFAULT get push handlers here. The REBOOTDELAY and
            // FACTORYDEFAULTDELAY callbacks are only created above and are not scheduled in this
            // method.
            REBOOT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REBOOT_OnPush_19, false ) );
            FACTORYDEFAULT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FACTORYDEFAULT_OnPush_20, false ) );
            VERSION.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VERSION_OnPush_21, false ) );
            STATUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STATUS_OnPush_22, false ) );
            HOST_BUTTON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOST_BUTTON_OnPush_23, false ) );
            // USBC4K60EN, MODULE_ENABLE and AUTOHDMICECPOWER subscribe to OnDigitalChange rather
            // than OnDigitalPush. Their handlers therefore run on both the rising and the falling
            // edge, and can follow a held level.
            USBC4K60EN.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBC4K60EN_OnChange_24, false ) );
            MODULE_ENABLE.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MODULE_ENABLE_OnChange_25, false ) );
            // The CEC power on and off inputs are separate push-only inputs, so each edge sends a
            // single action.
            DISPLAYCECPOWERON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYCECPOWERON_OnPush_26, false ) );
            DISPLAYCECPOWEROFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYCECPOWEROFF_OnPush_27, false ) );
            CECPASSTHROUGH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CECPASSTHROUGH_OnPush_28, false ) );
            // AUTOHDMICECPOWER is the third input on OnDigitalChange. CECPASSTHROUGH, subscribed
            // just before it, is push-only.
            AUTOHDMICECPOWER.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( AUTOHDMICECPOWER_OnChange_29, false ) );
            // The four USB device power inputs are analog values with a handler each, and each has
            // its own feedback output.
            USBDEVICEPOWER_ROOMPC.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBDEVICEPOWER_ROOMPC_OnChange_30, false ) );
            USBDEVICEPOWER_LUSBC.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBDEVICEPOWER_LUSBC_OnChange_31, false ) );
            USBDEVICEPOWER_LHDMI.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBDEVICEPOWER_LHDMI_OnChange_32, false ) );
            USBDEVICEPOWER_NOHOST.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USBDEVICEPOWER_NOHOST_OnChange_33, false ) );
            // The three scaler inputs are push-only, while each has a separate digital feedback
            // output.
            DISPLAYSCALER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYSCALER_OnPush_34, false ) );
            SHARESCALER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHARESCALER_OnPush_35, false ) );
            // LAPTOPSCALER_OnPush_36 is the last subscription, so every handler suffix from 0 to
            // 36 is attached before the NVRAM step that follows.
            LAPTOPSCALER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAPTOPSCALER_OnPush_36, false ) );
            
            // The NVRAM attribute list is filled in only after every field has been created.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Moving this assignment above PopulateCustomAttributeList would let NVRAM be reached
            // while its attribute list was still unfilled.
            NVRAM = _SplusNVRAM;
            
        }
    }
}
