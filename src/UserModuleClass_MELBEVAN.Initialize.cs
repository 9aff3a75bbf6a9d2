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
            SLINES = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 500, this );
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
            SFIRMMEM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            SSUBNETMEM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            SGATEWAYMEM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, this );
            // The major and minor parts of the version hold at most 2 characters each.
            SMAJOR = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            SMINOR = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            // Link length text is capped at 4 characters.
            SLINKLENGTH = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            _URL = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // The REST request buffers allow 2048 characters of headers and 4096 of body.
            // RESPONSE_CONTENT matches the 4096-byte TCP client buffer below.
            _HEADERS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            _CONTENT = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4096, this );
            RESPONSE_CONTENT = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4096, this );
            // There are 4 slots, 0 to 3, of up to 50 characters each.
            SVIDEOMEM = new Crestron.Logos.SplusObjects.CrestronString[ 4 ];
            for ( uint i = 0; i < 4; i++ )
            {
                SVIDEOMEM[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            }
            // The outgoing queue has 21 slots, 0 to 20, each up to 1024 characters. Its total
            // capacity is 21 * 1024 = 21504 characters.
            SQUEUE = new Crestron.Logos.SplusObjects.CrestronString[ 21 ];
            for ( uint i = 0; i < 21; i++ )
            {
                SQUEUE[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            }
            // GENERALINFO has 11 entries, the same count as GENERALTOKEN below, so the two can be
            // walked with one index.
            GENERALINFO = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for ( uint i = 0; i < 11; i++ )
            {
                GENERALINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // CONFIGURATIONINFO has 42 entries of up to 25 characters, the same shape as
            // CONFIGURATIONTOKEN, so a value of several digits, such as a USB mask of 15, is held
            // whole.
            CONFIGURATIONINFO = new Crestron.Logos.SplusObjects.CrestronString[ 42 ];
            for ( uint i = 0; i < 42; i++ )
            {
                CONFIGURATIONINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // The six-entry info arrays for LAPTOP1, LAPTOP2, ROOMPC, DISPLAY, SHARE and LAPTOP
            // all share one shape: 6 slots of 25 characters. This is the same count as
            // VIDEOGENERALTOKEN.
            LAPTOP1INFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LAPTOP1INFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            LAPTOP2INFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LAPTOP2INFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            ROOMPCINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                ROOMPCINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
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
            LAPTOPINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LAPTOPINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            GENERALTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for ( uint i = 0; i < 11; i++ )
            {
                GENERALTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            CONFIGURATIONTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 42 ];
            for ( uint i = 0; i < 42; i++ )
            {
                CONFIGURATIONTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            VIDEOGENERALTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                VIDEOGENERALTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            // LINKINFOTOKEN has 3 entries while LINKINFO has 6, so these two are not the same
            // length.
            LINKINFOTOKEN = new Crestron.Logos.SplusObjects.CrestronString[ 3 ];
            for ( uint i = 0; i < 3; i++ )
            {
                LINKINFOTOKEN[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            LINKINFO = new Crestron.Logos.SplusObjects.CrestronString[ 6 ];
            for ( uint i = 0; i < 6; i++ )
            {
                LINKINFO[ i ] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            }
            
            // The TCP client gets a 4096-byte receive buffer.
            TCPCLIENT = new Crestron.Logos.SplusObjects.SplusTcpClient( 4096, this );
            HTTPSOBJ = new HttpsUtility.Symbols.SimplHttpsClient();
            
            // For every input and output, the number passed to the constructor is also the key
            // used to add it to its list. The two must stay equal, or a lookup by join number will
            // not find this object. Each list keeps its own numbering, starting at 0.
            MODULE_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, MODULE_ENABLE );
            
            HOST_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, HOST_BUTTON );
            
            FACTORYDEFAULT = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, FACTORYDEFAULT );
            
            REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, REBOOT );
            
            VERSION = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, VERSION );
            
            STATUS = new Crestron.Logos.SplusObjects.DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, STATUS );
            
            USBC4K60EN = new Crestron.Logos.SplusObjects.DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, USBC4K60EN );
            
            DISPLAYSCALER = new Crestron.Logos.SplusObjects.DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, DISPLAYSCALER );
            
            SHARESCALER = new Crestron.Logos.SplusObjects.DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, SHARESCALER );
            
            LAPTOPSCALER = new Crestron.Logos.SplusObjects.DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, LAPTOPSCALER );
            
            DISPLAYCECPOWERON = new Crestron.Logos.SplusObjects.DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, DISPLAYCECPOWERON );
            
            DISPLAYCECPOWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, DISPLAYCECPOWEROFF );
            
            CECPASSTHROUGH = new Crestron.Logos.SplusObjects.DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, CECPASSTHROUGH );
            
            AUTOHDMICECPOWER = new Crestron.Logos.SplusObjects.DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, AUTOHDMICECPOWER );
            
            POLL = new Crestron.Logos.SplusObjects.DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, POLL );
            
            DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, DEBUG );
            
            // HOSTMEETING is read from index 1: the loop stores elements at i + 1, so the valid
            // indices are 1 to 3 and index 0 is never filled.
            HOSTMEETING = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 3, this );
            for ( uint i = 0; i < 3; i++ )
            {
                // Each element gets join 16 + i, so elements 1, 2 and 3 sit on digital inputs 16,
                // 17 and 18. The second argument, 16, is the base join of the array. Moving the
                // array means changing both numbers.
                HOSTMEETING[ i + 1 ] = new Crestron.Logos.SplusObjects.DigitalInput( 16 + i, 16, this );
                m_DigitalInputList.Add( 16 + i, HOSTMEETING[ i + 1 ] );
            }
            
            // Digital outputs are numbered 0 to 8, separately from the digital inputs.
            DEVICECONNECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, DEVICECONNECTED_FB );
            
            USBC4K60EN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, USBC4K60EN_FB );
            
            CECPASSTHROUGH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, CECPASSTHROUGH_FB );
            
            AUTOHDMICECPOWER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, AUTOHDMICECPOWER_FB );
            
            DISPLAYSCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, DISPLAYSCALER_FB );
            
            SHARESCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, SHARESCALER_FB );
            
            LAPTOPSCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, LAPTOPSCALER_FB );
            
            LINK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, LINK_FB );
            
            TCPTUNNELING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, TCPTUNNELING_FB );
            
            // Analog inputs are numbered 0 to 17, and analog outputs 0 to 18. The output numbers
            // are one higher than the matching input, because output 0 holds the socket status.
            HOSTMEETINGPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( 0, this );
            m_AnalogInputList.Add( 0, HOSTMEETINGPRIORITY );
            
            DISPLAYSOURCE = new Crestron.Logos.SplusObjects.AnalogInput( 1, this );
            m_AnalogInputList.Add( 1, DISPLAYSOURCE );
            
            SHARESOURCE = new Crestron.Logos.SplusObjects.AnalogInput( 2, this );
            m_AnalogInputList.Add( 2, SHARESOURCE );
            
            USB_HOST = new Crestron.Logos.SplusObjects.AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, USB_HOST );
            
            LAPTOPSOURCE = new Crestron.Logos.SplusObjects.AnalogInput( 4, this );
            m_AnalogInputList.Add( 4, LAPTOPSOURCE );
            
            OPERATIONMODE = new Crestron.Logos.SplusObjects.AnalogInput( 5, this );
            m_AnalogInputList.Add( 5, OPERATIONMODE );
            
            USBSWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( 6, this );
            m_AnalogInputList.Add( 6, USBSWITCHMODE );
            
            USBPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( 7, this );
            m_AnalogInputList.Add( 7, USBPRIORITY );
            
            DISPLAYSWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( 8, this );
            m_AnalogInputList.Add( 8, DISPLAYSWITCHMODE );
            
            DISPLAYPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( 9, this );
            m_AnalogInputList.Add( 9, DISPLAYPRIORITY );
            
            SHARESWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( 10, this );
            m_AnalogInputList.Add( 10, SHARESWITCHMODE );
            
            SHAREPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( 11, this );
            m_AnalogInputList.Add( 11, SHAREPRIORITY );
            
            LAPTOPSWITCHMODE = new Crestron.Logos.SplusObjects.AnalogInput( 12, this );
            m_AnalogInputList.Add( 12, LAPTOPSWITCHMODE );
            
            LAPTOPPRIORITY = new Crestron.Logos.SplusObjects.AnalogInput( 13, this );
            m_AnalogInputList.Add( 13, LAPTOPPRIORITY );
            
            USBDEVICEPOWER_ROOMPC = new Crestron.Logos.SplusObjects.AnalogInput( 14, this );
            m_AnalogInputList.Add( 14, USBDEVICEPOWER_ROOMPC );
            
            USBDEVICEPOWER_LUSBC = new Crestron.Logos.SplusObjects.AnalogInput( 15, this );
            m_AnalogInputList.Add( 15, USBDEVICEPOWER_LUSBC );
            
            USBDEVICEPOWER_LHDMI = new Crestron.Logos.SplusObjects.AnalogInput( 16, this );
            m_AnalogInputList.Add( 16, USBDEVICEPOWER_LHDMI );
            
            USBDEVICEPOWER_NOHOST = new Crestron.Logos.SplusObjects.AnalogInput( 17, this );
            m_AnalogInputList.Add( 17, USBDEVICEPOWER_NOHOST );
            
            TELNETSOCKETSTATUS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 0, this );
            m_AnalogOutputList.Add( 0, TELNETSOCKETSTATUS_FB );
            
            DISPLAYSOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 1, this );
            m_AnalogOutputList.Add( 1, DISPLAYSOURCE_FB );
            
            SHARESOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 2, this );
            m_AnalogOutputList.Add( 2, SHARESOURCE_FB );
            
            USB_HOST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 3, this );
            m_AnalogOutputList.Add( 3, USB_HOST_FB );
            
            LAPTOPSOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 4, this );
            m_AnalogOutputList.Add( 4, LAPTOPSOURCE_FB );
            
            HOSTMEETINGPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 5, this );
            m_AnalogOutputList.Add( 5, HOSTMEETINGPRIORITY_FB );
            
            OPERATIONMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 6, this );
            m_AnalogOutputList.Add( 6, OPERATIONMODE_FB );
            
            USBSWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 7, this );
            m_AnalogOutputList.Add( 7, USBSWITCHMODE_FB );
            
            USBPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 8, this );
            m_AnalogOutputList.Add( 8, USBPRIORITY_FB );
            
            DISPLAYSWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 9, this );
            m_AnalogOutputList.Add( 9, DISPLAYSWITCHMODE_FB );
            
            DISPLAYPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 10, this );
            m_AnalogOutputList.Add( 10, DISPLAYPRIORITY_FB );
            
            SHARESWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 11, this );
            m_AnalogOutputList.Add( 11, SHARESWITCHMODE_FB );
            
            SHAREPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 12, this );
            m_AnalogOutputList.Add( 12, SHAREPRIORITY_FB );
            
            LAPTOPSWITCHMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 13, this );
            m_AnalogOutputList.Add( 13, LAPTOPSWITCHMODE_FB );
            
            LAPTOPPRIORITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 14, this );
            m_AnalogOutputList.Add( 14, LAPTOPPRIORITY_FB );
            
            USBDEVICEPOWER_ROOMPC_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 15, this );
            m_AnalogOutputList.Add( 15, USBDEVICEPOWER_ROOMPC_FB );
            
            USBDEVICEPOWER_LUSBC_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 16, this );
            m_AnalogOutputList.Add( 16, USBDEVICEPOWER_LUSBC_FB );
            
            USBDEVICEPOWER_LHDMI_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 17, this );
            m_AnalogOutputList.Add( 17, USBDEVICEPOWER_LHDMI_FB );
            
            USBDEVICEPOWER_NOHOST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 18, this );
            m_AnalogOutputList.Add( 18, USBDEVICEPOWER_NOHOST_FB );
            
            // String outputs take their join numbers from the named constants rather than from
            // literal numbers. The same constant must be used in the constructor and in Add.
            FIRMV = new Crestron.Logos.SplusObjects.StringOutput( FIRMV__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FIRMV__AnalogSerialOutput__, FIRMV );
            
            IP_ADDRESS = new Crestron.Logos.SplusObjects.StringOutput( IP_ADDRESS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_ADDRESS__AnalogSerialOutput__, IP_ADDRESS );
            
            IP_SUBNETMASK = new Crestron.Logos.SplusObjects.StringOutput( IP_SUBNETMASK__AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_SUBNETMASK__AnalogSerialOutput__, IP_SUBNETMASK );
            
            IP_GATEWAY = new Crestron.Logos.SplusObjects.StringOutput( IP_GATEWAY__AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_GATEWAY__AnalogSerialOutput__, IP_GATEWAY );
            
            MAC_ADDRESS = new Crestron.Logos.SplusObjects.StringOutput( MAC_ADDRESS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MAC_ADDRESS__AnalogSerialOutput__, MAC_ADDRESS );
            
            HOSTMEETING_FB = new Crestron.Logos.SplusObjects.StringOutput( HOSTMEETING_FB__AnalogSerialOutput__, this );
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
            m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
            
            // RX$ is the only string input, on join 18. It can buffer up to 65534 characters, far
            // more than the 4096-byte TCP buffer.
            RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( 18, 65534, this );
            m_StringInputList.Add( 18, RX__DOLLAR__ );
            
            // The parameters use joins 10, 11 and 12, which are kept in their own list apart from
            // the inputs.
            COMMMODE = new Crestron.Logos.SplusObjects.StringParameter( 10, this );
            m_ParameterList.Add( 10, COMMMODE );
            
            IP = new Crestron.Logos.SplusObjects.StringParameter( 11, this );
            m_ParameterList.Add( 11, IP );
            
            APITOKEN = new Crestron.Logos.SplusObjects.StringParameter( 12, this );
            m_ParameterList.Add( 12, APITOKEN );
            
            // Each wait callback is created once here and reused every time its wait is scheduled.
            WTIMEOUT_Callback = new WaitFunction( WTIMEOUT_CallbackFn );
            POLLDELAY_Callback = new WaitFunction( POLLDELAY_CallbackFn );
            REBOOTDELAY_Callback = new WaitFunction( REBOOTDELAY_CallbackFn );
            FACTORYDEFAULTDELAY_Callback = new WaitFunction( FACTORYDEFAULTDELAY_CallbackFn );
            TELNETDELAY_Callback = new WaitFunction( TELNETDELAY_CallbackFn );
            
            // Socket status and receive events from the TCP client go to separate handlers.
            TCPCLIENT.OnSocketStatus.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketStatus_0, false ) );
            TCPCLIENT.OnSocketReceive.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketReceive_1, false ) );
            RX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RX__DOLLAR___OnChange_2, false ) );
            OPERATIONMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OPERATIONMODE_OnChange_3, false ) );
            
            // All three HOSTMEETING elements share one push handler, so that handler has to work
            // out which element fired.
            for ( uint i = 0; i < 3; i++ )
                HOSTMEETING[ i + 1 ].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOSTMEETING_OnPush_4, false ) );
                
            DISPLAYSOURCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISPLAYSOURCE_OnChange_5, false ) );
            SHARESOURCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHARESOURCE_OnChange_6, false ) );
            LAPTOPSOURCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAPTOPSOURCE_OnChange_7, false ) );
            USB_HOST.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USB_HOST_OnChange_8, false ) );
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
            LAPTOPSCALER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAPTOPSCALER_OnPush_36, false ) );
            
            // The NVRAM attribute list is filled in only after every field has been created.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
    }
}
