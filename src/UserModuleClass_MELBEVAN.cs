/*
 * Declares the join index constants, signal fields, state flags, string buffers and timers for a
 * SIMPL+ module class that can reach a device through a TCP client or an HTTPS client. The index
 * constants and signal fields make up its interface to the program. Two waits guard the exchange
 * with the device. FTIMEOUT starts a reply timeout of a caller-chosen length; if it expires,
 * WTIMEOUT_CallbackFn marks the device as disconnected and resets the ready, poll and command
 * state. FPOLLTIMEOUT starts a fixed delay whose callback only sets READYTOPOLL back to 1.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Crestron;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.CrestronSockets;
using HttpsUtility.Symbols;

namespace UserModule_MELBEVAN
{
    public partial class UserModuleClass_MELBEVAN : SplusObject
    {

//****DIGITAL INCONSTANT SECTION****//

	private const uint MODULE_ENABLE__DigitalInput__ = 0;
	/// <summary>
	/// Digital inputs are numbered from zero in their own index space and run from 0 to 16, so the
	/// next free digital input index is 17.
	/// </summary>
	private const uint HOST_BUTTON__DigitalInput__ = 1;
	private const uint FACTORYDEFAULT__DigitalInput__ = 2;
	private const uint REBOOT__DigitalInput__ = 3;
	private const uint VERSION__DigitalInput__ = 4;
	private const uint STATUS__DigitalInput__ = 5;
	private const uint USBC4K60EN__DigitalInput__ = 6;
	private const uint DISPLAYSCALER__DigitalInput__ = 7;
	private const uint SHARESCALER__DigitalInput__ = 8;
	private const uint LAPTOPSCALER__DigitalInput__ = 9;
	private const uint DISPLAYCECPOWERON__DigitalInput__ = 10;
	private const uint DISPLAYCECPOWEROFF__DigitalInput__ = 11;
	private const uint CECPASSTHROUGH__DigitalInput__ = 12;
	private const uint AUTOHDMICECPOWER__DigitalInput__ = 13;
	private const uint POLL__DigitalInput__ = 14;
	private const uint DEBUG__DigitalInput__ = 15;
	private const uint HOSTMEETING__DigitalInput__ = 16;
	/// <summary>
	/// Digital outputs start again at 0 and run to 8, apart from the digital inputs above.
	/// </summary>
	private const uint DEVICECONNECTED_FB__DigitalOutput__ = 0;
	private const uint USBC4K60EN_FB__DigitalOutput__ = 1;
	private const uint CECPASSTHROUGH_FB__DigitalOutput__ = 2;
	private const uint AUTOHDMICECPOWER_FB__DigitalOutput__ = 3;
	private const uint DISPLAYSCALER_FB__DigitalOutput__ = 4;
	private const uint SHARESCALER_FB__DigitalOutput__ = 5;
	private const uint LAPTOPSCALER_FB__DigitalOutput__ = 6;
	private const uint LINK_FB__DigitalOutput__ = 7;
	private const uint TCPTUNNELING_FB__DigitalOutput__ = 8;
	
//****ANALOG INCONSTANT SECTION****//

	private const uint HOSTMEETINGPRIORITY__AnalogSerialInput__ = 0;
	/// <summary>
	/// Analog inputs run from 0 to 17. The serial input RX$ below takes 18, so analog and serial
	/// inputs share one numbering and a new analog input would collide with it.
	/// </summary>
	private const uint DISPLAYSOURCE__AnalogSerialInput__ = 1;
	private const uint SHARESOURCE__AnalogSerialInput__ = 2;
	private const uint USB_HOST__AnalogSerialInput__ = 3;
	private const uint LAPTOPSOURCE__AnalogSerialInput__ = 4;
	private const uint OPERATIONMODE__AnalogSerialInput__ = 5;
	private const uint USBSWITCHMODE__AnalogSerialInput__ = 6;
	private const uint USBPRIORITY__AnalogSerialInput__ = 7;
	private const uint DISPLAYSWITCHMODE__AnalogSerialInput__ = 8;
	private const uint DISPLAYPRIORITY__AnalogSerialInput__ = 9;
	private const uint SHARESWITCHMODE__AnalogSerialInput__ = 10;
	private const uint SHAREPRIORITY__AnalogSerialInput__ = 11;
	private const uint LAPTOPSWITCHMODE__AnalogSerialInput__ = 12;
	private const uint LAPTOPPRIORITY__AnalogSerialInput__ = 13;
	private const uint USBDEVICEPOWER_ROOMPC__AnalogSerialInput__ = 14;
	private const uint USBDEVICEPOWER_LUSBC__AnalogSerialInput__ = 15;
	private const uint USBDEVICEPOWER_LHDMI__AnalogSerialInput__ = 16;
	private const uint USBDEVICEPOWER_NOHOST__AnalogSerialInput__ = 17;
	/// <summary>
	/// Analog outputs restart at 0 and run to 18. The serial outputs below continue at 19, so
	/// analog and serial outputs also share one index space.
	/// </summary>
	private const uint TELNETSOCKETSTATUS_FB__AnalogSerialOutput__ = 0;
	private const uint DISPLAYSOURCE_FB__AnalogSerialOutput__ = 1;
	private const uint SHARESOURCE_FB__AnalogSerialOutput__ = 2;
	private const uint USB_HOST_FB__AnalogSerialOutput__ = 3;
	private const uint LAPTOPSOURCE_FB__AnalogSerialOutput__ = 4;
	private const uint HOSTMEETINGPRIORITY_FB__AnalogSerialOutput__ = 5;
	private const uint OPERATIONMODE_FB__AnalogSerialOutput__ = 6;
	private const uint USBSWITCHMODE_FB__AnalogSerialOutput__ = 7;
	private const uint USBPRIORITY_FB__AnalogSerialOutput__ = 8;
	private const uint DISPLAYSWITCHMODE_FB__AnalogSerialOutput__ = 9;
	private const uint DISPLAYPRIORITY_FB__AnalogSerialOutput__ = 10;
	private const uint SHARESWITCHMODE_FB__AnalogSerialOutput__ = 11;
	private const uint SHAREPRIORITY_FB__AnalogSerialOutput__ = 12;
	private const uint LAPTOPSWITCHMODE_FB__AnalogSerialOutput__ = 13;
	private const uint LAPTOPPRIORITY_FB__AnalogSerialOutput__ = 14;
	private const uint USBDEVICEPOWER_ROOMPC_FB__AnalogSerialOutput__ = 15;
	private const uint USBDEVICEPOWER_LUSBC_FB__AnalogSerialOutput__ = 16;
	private const uint USBDEVICEPOWER_LHDMI_FB__AnalogSerialOutput__ = 17;
	private const uint USBDEVICEPOWER_NOHOST_FB__AnalogSerialOutput__ = 18;
	
//****SERIAL INCONSTANT SECTION****//

	private const uint RX__DOLLAR____AnalogSerialInput__ = 18;
	/// <summary>
	/// Serial outputs go on from 19 to 29, right after the last analog output at 18. Adding an
	/// analog output would shift this range.
	/// </summary>
	private const uint FIRMV__AnalogSerialOutput__ = 19;
	private const uint IP_ADDRESS__AnalogSerialOutput__ = 20;
	private const uint IP_SUBNETMASK__AnalogSerialOutput__ = 21;
	private const uint IP_GATEWAY__AnalogSerialOutput__ = 22;
	private const uint MAC_ADDRESS__AnalogSerialOutput__ = 23;
	private const uint HOSTMEETING_FB__AnalogSerialOutput__ = 24;
	private const uint USBC_VIDEO_FB__AnalogSerialOutput__ = 25;
	private const uint LAPTOP_VIDEO_FB__AnalogSerialOutput__ = 26;
	private const uint ROOMPC_VIDEO_FB__AnalogSerialOutput__ = 27;
	private const uint LINKLENGTH_FB__AnalogSerialOutput__ = 28;
	private const uint TX__DOLLAR____AnalogSerialOutput__ = 29;
	
//****PARAMETER INCONSTANT SECTION****//

	private const uint COMMMODE__Parameter__ = 10;
	private const uint IP__Parameter__ = 11;
	private const uint APITOKEN__Parameter__ = 12;
	
	DigitalInput MODULE_ENABLE;
	DigitalInput HOST_BUTTON;
	DigitalInput FACTORYDEFAULT;
	DigitalInput REBOOT;
	DigitalInput VERSION;
	DigitalInput STATUS;
	DigitalInput USBC4K60EN;
	DigitalInput DISPLAYSCALER;
	DigitalInput SHARESCALER;
	DigitalInput LAPTOPSCALER;
	DigitalInput DISPLAYCECPOWERON;
	DigitalInput DISPLAYCECPOWEROFF;
	DigitalInput CECPASSTHROUGH;
	DigitalInput AUTOHDMICECPOWER;
	DigitalInput POLL;
	DigitalInput DEBUG;
	/// <summary>
	/// HOSTMEETING is the only input held as an array of digital inputs rather than a single
	/// signal.
	/// </summary>
	InOutArray<DigitalInput> HOSTMEETING;
	AnalogInput HOSTMEETINGPRIORITY;
	AnalogInput DISPLAYSOURCE;
	AnalogInput SHARESOURCE;
	AnalogInput USB_HOST;
	AnalogInput LAPTOPSOURCE;
	AnalogInput OPERATIONMODE;
	AnalogInput USBSWITCHMODE;
	AnalogInput USBPRIORITY;
	AnalogInput DISPLAYSWITCHMODE;
	AnalogInput DISPLAYPRIORITY;
	AnalogInput SHARESWITCHMODE;
	AnalogInput SHAREPRIORITY;
	AnalogInput LAPTOPSWITCHMODE;
	AnalogInput LAPTOPPRIORITY;
	AnalogInput USBDEVICEPOWER_ROOMPC;
	AnalogInput USBDEVICEPOWER_LUSBC;
	AnalogInput USBDEVICEPOWER_LHDMI;
	AnalogInput USBDEVICEPOWER_NOHOST;
	BufferInput RX__DOLLAR__;
	DigitalOutput DEVICECONNECTED_FB;
	DigitalOutput USBC4K60EN_FB;
	DigitalOutput CECPASSTHROUGH_FB;
	DigitalOutput AUTOHDMICECPOWER_FB;
	DigitalOutput DISPLAYSCALER_FB;
	DigitalOutput SHARESCALER_FB;
	DigitalOutput LAPTOPSCALER_FB;
	DigitalOutput LINK_FB;
	DigitalOutput TCPTUNNELING_FB;
	AnalogOutput TELNETSOCKETSTATUS_FB;
	AnalogOutput DISPLAYSOURCE_FB;
	AnalogOutput SHARESOURCE_FB;
	AnalogOutput USB_HOST_FB;
	AnalogOutput LAPTOPSOURCE_FB;
	AnalogOutput HOSTMEETINGPRIORITY_FB;
	AnalogOutput OPERATIONMODE_FB;
	AnalogOutput USBSWITCHMODE_FB;
	AnalogOutput USBPRIORITY_FB;
	AnalogOutput DISPLAYSWITCHMODE_FB;
	AnalogOutput DISPLAYPRIORITY_FB;
	AnalogOutput SHARESWITCHMODE_FB;
	AnalogOutput SHAREPRIORITY_FB;
	AnalogOutput LAPTOPSWITCHMODE_FB;
	AnalogOutput LAPTOPPRIORITY_FB;
	AnalogOutput USBDEVICEPOWER_ROOMPC_FB;
	AnalogOutput USBDEVICEPOWER_LUSBC_FB;
	AnalogOutput USBDEVICEPOWER_LHDMI_FB;
	AnalogOutput USBDEVICEPOWER_NOHOST_FB;
	StringOutput FIRMV;
	StringOutput IP_ADDRESS;
	StringOutput IP_SUBNETMASK;
	StringOutput IP_GATEWAY;
	StringOutput MAC_ADDRESS;
	StringOutput HOSTMEETING_FB;
	StringOutput USBC_VIDEO_FB;
	StringOutput LAPTOP_VIDEO_FB;
	StringOutput ROOMPC_VIDEO_FB;
	StringOutput LINKLENGTH_FB;
	StringOutput TX__DOLLAR__;
	StringParameter COMMMODE;
	StringParameter IP;
	StringParameter APITOKEN;
	/// <summary>
	/// Every flag starts at 0. The reply timeout callback sets IREADY, READYTOPOLL, INEXTSTORE and
	/// INEXTSEND to 1, and the poll delay callback sets READYTOPOLL to 1.
	/// </summary>
	ushort START = 0;
	ushort END = 0;
	ushort ISTATUSREQUEST = 0;
	ushort IREADY = 0;
	ushort INEXTSEND = 0;
	ushort INEXTSTORE = 0;
	ushort READYTOPOLL = 0;
	ushort IUSBSSMODE = 0;
	ushort IDISPLAYSRC = 0;
	ushort IUSBHOST = 0;
	ushort ICECPASSTHROUGH = 0;
	ushort IAUTOHDMICECPOWER = 0;
	ushort ICTRLSCHANGED = 0;
	ushort MODULE_ENABLE_DLY = 0;
	CrestronString SLINES;
	CrestronString LASTCOMMAND;
	CrestronString STEMPCOMMAND;
	CrestronString MCOMMAND;
	ushort DEVICEISXT = 0;
	ushort DEVICEISDOCK = 0;
	CrestronString STEMPSEND;
	CrestronString SFIRMVERSION;
	CrestronString SMAC;
	CrestronString SIP;
	CrestronString SFIRMMEM;
	CrestronString SSUBNETMEM;
	CrestronString SGATEWAYMEM;
	CrestronString[] SVIDEOMEM;
	CrestronString SMAJOR;
	CrestronString SMINOR;
	CrestronString SLINKLENGTH;
	/// <summary>
	/// Both the TCP client and the HTTPS client are kept as fields, along with the URL, header,
	/// content and response buffers that an HTTPS exchange would use.
	/// </summary>
	SplusTcpClient TCPCLIENT;
	CrestronString _URL;
	CrestronString _HEADERS;
	CrestronString _CONTENT;
	CrestronString RESPONSE_CONTENT;
	SimplHttpsClient HTTPSOBJ;
	CrestronString[] SQUEUE;
	CrestronString[] GENERALINFO;
	CrestronString[] CONFIGURATIONINFO;
	CrestronString[] LAPTOP1INFO;
	CrestronString[] LAPTOP2INFO;
	CrestronString[] ROOMPCINFO;
	CrestronString[] DISPLAYINFO;
	CrestronString[] SHAREINFO;
	CrestronString[] LAPTOPINFO;
	CrestronString[] GENERALTOKEN;
	CrestronString[] CONFIGURATIONTOKEN;
	CrestronString[] VIDEOGENERALTOKEN;
	CrestronString[] LINKINFOTOKEN;
	CrestronString[] LINKINFO;
	/// <summary>
	/// WTIMEOUT_Callback is the function that FTIMEOUT schedules, and POLLDELAY_Callback is the one
	/// that FPOLLTIMEOUT schedules.
	/// </summary>
	WaitFunction WTIMEOUT_Callback;
	WaitFunction POLLDELAY_Callback;
	WaitFunction REBOOTDELAY_Callback;
	WaitFunction FACTORYDEFAULTDELAY_Callback;
	WaitFunction TELNETDELAY_Callback;
	SplusNVRAM _SplusNVRAM;
	/// <summary>
	/// Starts the wait named WTIMEOUT, whose length is FTIME in the wait's own time units.
	/// WTIMEOUT_CallbackFn runs only if that wait expires. For example, calling FTIMEOUT with 300
	/// gives a timeout three times as long as the fixed 100 used by FPOLLTIMEOUT.
	/// </summary>
	private void FTIMEOUT (  SplusExecutionContext __context__, ushort FTIME ) 
	{
	    
	    __context__.SourceCodeLine = 240;
	    CreateWait ( "WTIMEOUT" , FTIME , WTIMEOUT_Callback ) ; 
	    
	}
	
/// <summary>
/// Runs when a reply timeout expires. It treats the device as silent and returns the module to a
/// state where it can send and poll again.
/// </summary>
public void WTIMEOUT_CallbackFn ( object stateInfo )
	{
		try
		{
			// stateInfo is the Wait that expired. The callback gets its execution context from
			// that wait and takes the wait off the list before doing any work.
			Wait __LocalWait__ = (Wait)stateInfo;
			SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
			__LocalWait__.RemoveFromList();
			
				__context__.SourceCodeLine = 242;
				// The trace is written only while the DEBUG input is high. The state below is
				// reset whether or not DEBUG is high.
				if ( Functions.TestForTrue  ( ( DEBUG  .Value)  ) ) 
					{
					__context__.SourceCodeLine = 242;
					Trace( "Error No Reply from device after timeout\r\n") ; 
					}
				
				__context__.SourceCodeLine = 243;
				// IREADY and READYTOPOLL are set to 1 so that sending and polling can go on after
				// a timeout. Setting DEVICECONNECTED_FB to 0 shows the missed reply on the
				// connected feedback.
				IREADY = 1 ; 
				__context__.SourceCodeLine = 244;
				READYTOPOLL = 1 ; 
				__context__.SourceCodeLine = 245;
				DEVICECONNECTED_FB  .Value = 0 ; 
				__context__.SourceCodeLine = 246;
				// Clear the pending command and its status mark so that a late reply, or the next
				// command's reply, is not matched against a command that has already given up.
				MCOMMAND  .UpdateValue ( ""  ) ; 
				ISTATUSREQUEST = 0 ; 
				__context__.SourceCodeLine = 247;
				// INEXTSTORE and INEXTSEND are both set to 1, so the two are equal again after any
				// timeout, whatever values they held before.
				INEXTSTORE = 1 ; 
				__context__.SourceCodeLine = 248;
				INEXTSEND = 1 ; 
				
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(); }
		
	}
	
/// <summary>
/// Starts the wait named POLLDELAY with a fixed length of 100. Unlike FTIMEOUT, the caller cannot
/// choose this length.
/// </summary>
private void FPOLLTIMEOUT (  SplusExecutionContext __context__ ) 
	{
	    
	    __context__.SourceCodeLine = 254;
	    CreateWait ( "POLLDELAY" , 100 , POLLDELAY_Callback ) ; 
	    
	}
	
/// <summary>
/// Runs when the poll delay ends. It sets only READYTOPOLL, and leaves IREADY, the connected
/// feedback and the pending command as they are.
/// </summary>
public void POLLDELAY_CallbackFn ( object stateInfo )
	{
		try
		{
			Wait __LocalWait__ = (Wait)stateInfo;
			SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
			__LocalWait__.RemoveFromList();
			
				__context__.SourceCodeLine = 256;
				READYTOPOLL = 1 ; 
				
			
		}
		catch(Exception e) { ObjectCatchHandler(e); }
		finally { ObjectFinallyHandler(); }
		
	}

	/// <summary>
	/// The module keeps nothing in NVRAM.
	/// </summary>
	public class SplusNVRAM : SplusStructureBase
	{
	    /// <summary>
	    /// Passes the owning module to the base structure. The class declares no fields, so nothing
	    /// is kept in NVRAM.
	    /// </summary>
	    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
	}

}

}
