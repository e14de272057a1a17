/*
 * Declares the native entry points of libposcmbth.dll and one kernel32 call, and turns the numeric
 * codes those functions report into localized messages. The declarations pass opaque IntPtr
 * handles to one another. POS_CreateDeviceHandle yields the kind taken by parameters named
 * hGlobalDevice, and POS_OpenDevice yields the kind taken by those named hLocalDevice.
 * POS_CreateRequest and POS_CreateRequestEx yield the hRequest that pushing, posting, waiting,
 * status and response reads take, and each Create or Open has a matching Destroy or Close
 * declared. Status results come back as uint, and GetError maps them through a switch to strings
 * in Properties.Resources, falling back to a not-found text followed by the code in decimal. Every
 * member is static or constant, so any handle a caller obtains stays with that caller.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace lormeVan.Fiscalization.Tools
{
    /// <summary>
    /// The class has no fields, so it keeps no per-device state between calls. Because it is
    /// internal, only code in the same assembly can reach the imports and the code-to-text mapping.
    /// </summary>
    [Obfuscation(StripAfterObfuscation = true)]
    internal class ToolPosnet
    {
        #region stale

        /// <summary>
        /// Three int constants with the values 1, 2 and 3 in one declaration. Their type matches
        /// the int deviceType parameter of POS_CreateDeviceHandle, so any of them can be passed
        /// there without a cast.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const int POSNET_INTERFACE_RS232 = 1,
            POSNET_INTERFACE_USB = 2,
            POSNET_INTERFACE_ETH = 3;

        /// <summary>
        /// 0xFFFFFFFF sets all 32 bits of a uint, the type POS_SetDebugLevel takes. The same
        /// literal assigned to an int constant would not compile, because it exceeds int.MaxValue.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const uint POSNET_DEBUG_ALL = 0xFFFFFFFF;

        /// <summary>
        /// Declared as uint, the same type as the paramCode parameter of POS_SetDeviceParam. The
        /// two parameter codes below are int and reach that parameter only through constant
        /// conversion.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const uint POSNET_DEV_PARAM_COMSETTINGS = 0x00020001;

        /// <summary>
        /// An int constant can go into POS_SetDeviceParam's uint paramCode because C# converts a
        /// constant int implicitly to uint when its value is not negative; 0x00020005 is 131077,
        /// well in range. Turning this into a non-constant int field would make every such call
        /// need an explicit cast.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const int POSNET_DEV_PARAM_IP = 0x00020005;

        /// <summary>
        /// The same case as the code above: 0x00020006 is 131078 and reaches the uint parameter by
        /// constant conversion. The value passed with it to POS_SetDeviceParam is still a string
        /// marshalled as ANSI, so numbers have to be formatted as text first.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const int POSNET_DEV_PARAM_IPPORT = 0x00020006;

        /// <summary>
        /// POS_PostRequest takes its mode as a byte, and this int constant of 0 is accepted there
        /// because a constant between 0 and 255 converts implicitly to byte. Giving it a value
        /// above 255 would stop such calls from compiling.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const int POSNET_REQMODE_SPOOL = 0x00;

        /// <summary>
        /// Declared uint so it compares directly, without a cast, with the uint results of
        /// POS_GetRequestStatus, POS_SetDeviceParam and the other status-returning imports.
        /// GetError below maps this same value, 0, to the PosnetDriverErrorStatus resource rather
        /// than to a numbered one.
        /// </summary>
        [Obfuscation(StripAfterObfuscation = true)]
        public const uint POSNET_STATUS_OK = 0x00000000;
        #endregion

        #region deklaracje    
            
        /// <summary>
        /// Each libposcmbth.dll import binds by file name, so the DLL is located through the normal
        /// DLL search when one of its functions is first called, not when the class loads. A
        /// missing file raises DllNotFoundException and a missing export raises
        /// EntryPointNotFoundException at that call, and the DLL has to match the process bitness.
        /// The returned IntPtr is opaque on the managed side, and nothing in this class reads it.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern IntPtr POS_CreateDeviceHandle(int deviceType);

        /// <summary>
        /// The other string parameters here are LPStr and reach the library as ANSI bytes, but this
        /// one is LPTStr, a platform-dependent string type that is marshalled as UTF-16 on current
        /// Windows. Changing it to LPStr, or the others to LPTStr, changes the bytes the native
        /// function receives. The function returns void, so its result cannot show a failure.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern void POS_SetDebugFileName(IntPtr hGlobalDevice,
            [MarshalAs(UnmanagedType.LPTStr)] string desktopName);

        /// <summary>
        /// Takes a uint bit mask such as POSNET_DEBUG_ALL. Like POS_SetDebugFileName it returns
        /// void, and both take their handle under the same parameter name as POS_OpenDevice,
        /// hGlobalDevice.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern void POS_SetDebugLevel(IntPtr hGlobalDevice, uint debugLevel);

        /// <summary>
        /// The setting value is always a string, marshalled into a null-terminated ANSI buffer for
        /// the length of the call. Characters that the current ANSI code page lacks cannot be
        /// represented in that buffer. The uint result is a status that can be compared with
        /// POSNET_STATUS_OK or passed to GetError.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_SetDeviceParam(IntPtr hDevice, uint paramCode,
            [MarshalAs(UnmanagedType.LPStr)] string paramValue);

        /// <summary>
        /// Takes a handle of the kind POS_CreateDeviceHandle returns and yields a second IntPtr.
        /// The imports with a parameter named hLocalDevice (POS_CloseDevice, POS_CreateRequest,
        /// POS_CreateRequestEx and POS_GetError) take this second kind.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern IntPtr POS_OpenDevice(IntPtr hGlobalDevice);

        /// <summary>
        /// Counterpart of POS_OpenDevice. It returns a uint status rather than void, so its outcome
        /// can be checked against POSNET_STATUS_OK or turned into text by GetError.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_CloseDevice(IntPtr hLocalDevice);

        /// <summary>
        /// Takes the hGlobalDevice kind of handle, the one POS_CreateDeviceHandle returns, and
        /// reports a uint status like the other teardown imports.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_DestroyDeviceHandle(IntPtr hGlobalDevice);

        /// <summary>
        /// Creates a request for a command on a handle of the hLocalDevice kind and returns the
        /// request as an IntPtr; the command text is marshalled as ANSI. Parameters can then be
        /// added to the returned handle with POS_PushRequestParam.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern IntPtr POS_CreateRequest(IntPtr hLocalDevice,
            [MarshalAs(UnmanagedType.LPStr)] string command);

        /// <summary>
        /// A variant of POS_CreateRequest that takes a second ANSI string, parameters, in the same
        /// call, instead of pushing parameters one at a time. The native library, not this
        /// declaration, defines the format that string must follow.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        public static extern IntPtr POS_CreateRequestEx(IntPtr hLocalDevice,
            [MarshalAs(UnmanagedType.LPStr)] string command,
            [MarshalAs(UnmanagedType.LPStr)] string parameters);

        /// <summary>
        /// Adds one name and value pair, both ANSI strings, to a handle from POS_CreateRequest or
        /// POS_CreateRequestEx and returns a uint status.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_PushRequestParam(IntPtr hRequest,
            [MarshalAs(UnmanagedType.LPStr)] string param_name,
            [MarshalAs(UnmanagedType.LPStr)] string param_value);

        /// <summary>
        /// Submits a request. The mode is a single byte, which is why POSNET_REQMODE_SPOOL has to
        /// stay a constant between 0 and 255 to be passed without a cast. The uint result is a
        /// status code that GetError can turn into text.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_PostRequest(IntPtr hRequest, byte mode);

        /// <summary>
        /// Takes a request handle and a uint timeout, whose unit and effect this declaration does
        /// not fix. P/Invoke calls are synchronous, so any waiting inside the native function
        /// happens on the calling thread.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_WaitForRequestCompleted(IntPtr hRequest, uint timeout);
        
        /// <summary>
        /// Returns a request's status as a uint, the same type as POSNET_STATUS_OK and as
        /// GetError's key, so the result can be compared or translated without conversion.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_GetRequestStatus(IntPtr hRequest);

        /// <summary>
        /// Takes a handle from POS_CreateRequest or POS_CreateRequestEx. The garbage collector does
        /// not track IntPtr handles, so managed code never releases such a handle on its own.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_DestroyRequest(IntPtr hRequest);

        /// <summary>
        /// Returns a uint code for a handle of the hLocalDevice kind. GetError below takes the same
        /// type, so the code can be looked up without conversion; the two names differ, so the
        /// native and managed methods do not collide.
        /// </summary>
        [DllImport("libposcmbth.dll")]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_GetError(IntPtr hLocalDevice);

        /// <summary>
        /// CharSet.Auto affects only strings that have no MarshalAs of their own, and lang has an
        /// explicit LPStr, so it still goes to the library as ANSI. The result is declared as
        /// IntPtr, so the marshaller neither converts nor frees the returned text; a caller has to
        /// read it with one of the Marshal.PtrToString methods.
        /// </summary>
        [DllImport("libposcmbth.dll", CharSet = CharSet.Auto)]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern IntPtr POS_GetErrorString(uint code, [MarshalAs(UnmanagedType.LPStr)] string lang);
        
        /// <summary>
        /// With CharSet.Ansi the StringBuilder is marshalled as a writable ANSI buffer: the native
        /// side writes into it and the text up to the first null is copied back. retValLen tells
        /// the library the buffer size, so the StringBuilder's capacity must be at least that
        /// value. For example, pass new StringBuilder(256) together with retValLen 256.
        /// </summary>
        [DllImport("libposcmbth.dll", CharSet = CharSet.Ansi)]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_GetResponseValue(IntPtr hRequest,
                [MarshalAs(UnmanagedType.LPStr)] string paramName, StringBuilder retVal, uint retValLen);

        /// <summary>
        /// With CharSet.Auto this binds to GetWindowsDirectoryW on current Windows, so uSize counts
        /// characters, not bytes, and the StringBuilder needs at least that capacity. On success
        /// the result is the number of characters copied, without the terminating null. If the
        /// buffer is too small the result is the size needed including the null, so a buffer of 5
        /// for an 11-character path returns 12 and its contents should not be used. A result of 0
        /// means failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint GetWindowsDirectory(StringBuilder lpBuffer, uint uSize);

        /// <summary>
        /// Both StringBuilders are writable ANSI buffers, one for a name and one for a value. Only
        /// retValLen is passed, and it describes the value buffer, so the capacity of the retName
        /// buffer is set by the caller's StringBuilder alone. The result is a uint status, as with
        /// POS_GetResponseValue.
        /// </summary>
        [DllImport("libposcmbth.dll", CharSet = CharSet.Ansi)]
        [Obfuscation(StripAfterObfuscation = true)]
        public static extern uint POS_PopResponseValue(IntPtr hRequest, StringBuilder retName, StringBuilder retVal,
            uint retValLen);

        #endregion

        /// <summary>
        /// Maps a status code to a message from Properties.Resources; the generated resource class
        /// looks strings up for its configured culture, which defaults to the current UI culture. A
        /// listed code returns its resource as it stands. Any other code returns
        /// PosnetDriverErrorNotFound with the code appended, so GetError(4) gives that text
        /// followed by 4, because 4 has no case. Adding a code means adding both a resource string
        /// and a case whose label is the numeric value the library reports.
        /// </summary>
        public static string GetError(uint klucz)
        {
            // The labels are decimal int literals, converted to uint constants for this uint
            // switch. A negative label or a repeated one would not compile, so the compiler
            // catches duplicates. The order of the labels in the text has no effect on which one
            // matches. Each section ends in return, which also meets C#'s rule against falling
            // through to the next label.
            switch (klucz)
            {
                // Zero, the same value as POSNET_STATUS_OK, gets the PosnetDriverErrorStatus
                // resource instead of a numbered one.
                case 0:
                    return Properties.Resources.PosnetDriverErrorStatus;
                // Codes 1 to 18 are listed with one exception, shown where the labels jump from 3
                // to 5.
                case 1:
                    return Properties.Resources.PosnetDriverError0x00000001;
                case 2:
                    return Properties.Resources.PosnetDriverError0x00000002;
                case 3:
                    return Properties.Resources.PosnetDriverError0x00000003;
                // Because 4 has no label, GetError(4) reaches default and yields
                // PosnetDriverErrorNotFound followed by 4.
                case 5:
                    return Properties.Resources.PosnetDriverError0x00000005;
                case 6:
                    return Properties.Resources.PosnetDriverError0x00000006;
                case 7:
                    return Properties.Resources.PosnetDriverError0x00000007;
                case 8:
                    return Properties.Resources.PosnetDriverError0x00000008;
                case 9:
                    return Properties.Resources.PosnetDriverError0x00000009;
                case 10:
                    return Properties.Resources.PosnetDriverError0x0000000A;
                case 11:
                    return Properties.Resources.PosnetDriverError0x0000000B;
                case 12:
                    return Properties.Resources.PosnetDriverError0x0000000C;
                case 13:
                    return Properties.Resources.PosnetDriverError0x0000000D;
                case 14:
                    return Properties.Resources.PosnetDriverError0x0000000E;
                case 15:
                    return Properties.Resources.PosnetDriverError0x0000000F;
                case 16:
                    return Properties.Resources.PosnetDriverError0x00000010;
                case 17:
                    return Properties.Resources.PosnetDriverError0x00000011;
                case 18:
                    return Properties.Resources.PosnetDriverError0x00000012;
                // After 18 the labels restart at 32, so 19 to 31 produce the not-found text; 32 to
                // 39 form a run of eight.
                case 32:
                    return Properties.Resources.PosnetDriverError0x00000020;
                case 33:
                    return Properties.Resources.PosnetDriverError0x00000021;
                case 34:
                    return Properties.Resources.PosnetDriverError0x00000022;
                case 35:
                    return Properties.Resources.PosnetDriverError0x00000023;
                case 36:
                    return Properties.Resources.PosnetDriverError0x00000024;
                case 37:
                    return Properties.Resources.PosnetDriverError0x00000025;
                case 38:
                    return Properties.Resources.PosnetDriverError0x00000026;
                case 39:
                    return Properties.Resources.PosnetDriverError0x00000027;
                // 48 to 64 is a run of 17 consecutive codes; 40 to 47 and 65 to 111 have no case.
                case 48:
                    return Properties.Resources.PosnetDriverError0x00000030;
                case 49:
                    return Properties.Resources.PosnetDriverError0x00000031;
                case 50:
                    return Properties.Resources.PosnetDriverError0x00000032;
                case 51:
                    return Properties.Resources.PosnetDriverError0x00000033;
                case 52:
                    return Properties.Resources.PosnetDriverError0x00000034;
                case 53:
                    return Properties.Resources.PosnetDriverError0x00000035;
                case 54:
                    return Properties.Resources.PosnetDriverError0x00000036;
                case 55:
                    return Properties.Resources.PosnetDriverError0x00000037;
                case 56:
                    return Properties.Resources.PosnetDriverError0x00000038;
                case 57:
                    return Properties.Resources.PosnetDriverError0x00000039;
                case 58:
                    return Properties.Resources.PosnetDriverError0x0000003A;
                case 59:
                    return Properties.Resources.PosnetDriverError0x0000003B;
                case 60:
                    return Properties.Resources.PosnetDriverError0x0000003C;
                case 61:
                    return Properties.Resources.PosnetDriverError0x0000003D;
                case 62:
                    return Properties.Resources.PosnetDriverError0x0000003E;
                case 63:
                    return Properties.Resources.PosnetDriverError0x0000003F;
                case 64:
                    return Properties.Resources.PosnetDriverError0x00000040;
                // 112 and 113 are the last codes below 65536 that the switch lists.
                case 112:
                    return Properties.Resources.PosnetDriverError0x00000070;
                case 113:
                    return Properties.Resources.PosnetDriverError0x00000071;
                // 65536 is 0x00010000, the hex this resource name carries, and C# would accept the
                // label written as 0x00010000 just as well. Codes 65536 to 65546 follow without
                // gaps.
                case 65536:
                    return Properties.Resources.PosnetDriverError0x00010000;
                case 65537:
                    return Properties.Resources.PosnetDriverError0x00010001;
                case 65538:
                    return Properties.Resources.PosnetDriverError0x00010002;
                case 65539:
                    return Properties.Resources.PosnetDriverError0x00010003;
                case 65540:
                    return Properties.Resources.PosnetDriverError0x00010004;
                case 65541:
                    return Properties.Resources.PosnetDriverError0x00010005;
                case 65542:
                    return Properties.Resources.PosnetDriverError0x00010006;
                case 65543:
                    return Properties.Resources.PosnetDriverError0x00010007;
                case 65544:
                    return Properties.Resources.PosnetDriverError0x00010008;
                case 65545:
                    return Properties.Resources.PosnetDriverError0x00010009;
                case 65546:
                    return Properties.Resources.PosnetDriverError0x0001000A;
                // 65793 is 65536 + 256 + 1, or 0x00010101. The run continues without gaps up to
                // 65814, which is 0x00010116.
                case 65793:
                    return Properties.Resources.PosnetDriverError0x00010101;
                case 65794:
                    return Properties.Resources.PosnetDriverError0x00010102;
                case 65795:
                    return Properties.Resources.PosnetDriverError0x00010103;
                case 65796:
                    return Properties.Resources.PosnetDriverError0x00010104;
                case 65797:
                    return Properties.Resources.PosnetDriverError0x00010105;
                case 65798:
                    return Properties.Resources.PosnetDriverError0x00010106;
                case 65799:
                    return Properties.Resources.PosnetDriverError0x00010107;
                case 65800:
                    return Properties.Resources.PosnetDriverError0x00010108;
                case 65801:
                    return Properties.Resources.PosnetDriverError0x00010109;
                case 65802:
                    return Properties.Resources.PosnetDriverError0x0001010A;
                case 65803:
                    return Properties.Resources.PosnetDriverError0x0001010B;
                case 65804:
                    return Properties.Resources.PosnetDriverError0x0001010C;
                case 65805:
                    return Properties.Resources.PosnetDriverError0x0001010D;
                case 65806:
                    return Properties.Resources.PosnetDriverError0x0001010E;
                case 65807:
                    return Properties.Resources.PosnetDriverError0x0001010F;
                case 65808:
                    return Properties.Resources.PosnetDriverError0x00010110;
                case 65809:
                    return Properties.Resources.PosnetDriverError0x00010111;
                case 65810:
                    return Properties.Resources.PosnetDriverError0x00010112;
                case 65811:
                    return Properties.Resources.PosnetDriverError0x00010113;
                case 65812:
                    return Properties.Resources.PosnetDriverError0x00010114;
                case 65813:
                    return Properties.Resources.PosnetDriverError0x00010115;
                case 65814:
                    return Properties.Resources.PosnetDriverError0x00010116;
                // The labels now jump above four million. 4390942 is the lowest code in this band,
                // and the codes listed after it are all larger.
                case 4390942:
                    return Properties.Resources.PosnetDriverError0x0430001E;

                // 4390962 to 4390968 form a run of seven consecutive codes.
                case 4390962:
                    return Properties.Resources.PosnetDriverError0x04300032;
                case 4390963:
                    return Properties.Resources.PosnetDriverError0x04300033;
                case 4390964:
                    return Properties.Resources.PosnetDriverError0x04300034;
                case 4390965:
                    return Properties.Resources.PosnetDriverError0x04300035;
                case 4390966:
                    return Properties.Resources.PosnetDriverError0x04300036;
                case 4390967:
                    return Properties.Resources.PosnetDriverError0x04300037;
                case 4390968:
                    return Properties.Resources.PosnetDriverError0x04300038;
                // 4391235 stands alone. 4391272 to 4391277 follow as a run of six, then 4391294 to
                // 4391296 as a run of three.
                case 4391235:
                    return Properties.Resources.PosnetDriverError0x04300303;
                case 4391272:
                    return Properties.Resources.PosnetDriverError0x04300328;
                case 4391273:
                    return Properties.Resources.PosnetDriverError0x04300329;
                case 4391274:
                    return Properties.Resources.PosnetDriverError0x0430032A;
                case 4391275:
                    return Properties.Resources.PosnetDriverError0x0430032B;
                case 4391276:
                    return Properties.Resources.PosnetDriverError0x0430032C;
                case 4391277:
                    return Properties.Resources.PosnetDriverError0x0430032D;
                case 4391294:
                    return Properties.Resources.PosnetDriverError0x0430033E;
                case 4391295:
                    return Properties.Resources.PosnetDriverError0x0430033F;
                case 4391296:
                    return Properties.Resources.PosnetDriverError0x04300340;
                // 4391312 and 4391316 are single codes, so 4391313 to 4391315 reach the default
                // text.
                case 4391312:
                    return Properties.Resources.PosnetDriverError0x04300350;
                case 4391316:
                    return Properties.Resources.PosnetDriverError0x04300354;
                // 4391372 and 4391373 form a pair, 4391392 to 4391399 are eight consecutive codes,
                // and 4391412 to 4391415 make four more.
                case 4391372:
                    return Properties.Resources.PosnetDriverError0x0430038C;
                case 4391373:
                    return Properties.Resources.PosnetDriverError0x0430038D;
                case 4391392:
                    return Properties.Resources.PosnetDriverError0x043003A0;
                case 4391393:
                    return Properties.Resources.PosnetDriverError0x043003A1;
                case 4391394:
                    return Properties.Resources.PosnetDriverError0x043003A2;
                case 4391395:
                    return Properties.Resources.PosnetDriverError0x043003A3;
                case 4391396:
                    return Properties.Resources.PosnetDriverError0x043003A4;
                case 4391397:
                    return Properties.Resources.PosnetDriverError0x043003A5;
                case 4391398:
                    return Properties.Resources.PosnetDriverError0x043003A6;
                case 4391399:
                    return Properties.Resources.PosnetDriverError0x043003A7;
                case 4391412:
                    return Properties.Resources.PosnetDriverError0x043003B4;
                case 4391413:
                    return Properties.Resources.PosnetDriverError0x043003B5;
                case 4391414:
                    return Properties.Resources.PosnetDriverError0x043003B6;
                case 4391415:
                    return Properties.Resources.PosnetDriverError0x043003B7;
                // 4391612 to 4391618 run together. 4391619 to 4391624 have no case and produce the
                // not-found text.
                case 4391612:
                    return Properties.Resources.PosnetDriverError0x0430047C;
                case 4391613:
                    return Properties.Resources.PosnetDriverError0x0430047D;
                case 4391614:
                    return Properties.Resources.PosnetDriverError0x0430047E;
                case 4391615:
                    return Properties.Resources.PosnetDriverError0x0430047F;
                case 4391616:
                    return Properties.Resources.PosnetDriverError0x04300480;
                case 4391617:
                    return Properties.Resources.PosnetDriverError0x04300481;
                case 4391618:
                    return Properties.Resources.PosnetDriverError0x04300482;
                // A run from 4391625 to 4391636, then 4391638 to 4391647 after a gap at 4391637.
                case 4391625:
                    return Properties.Resources.PosnetDriverError0x04300489;
                case 4391626:
                    return Properties.Resources.PosnetDriverError0x0430048A;
                case 4391627:
                    return Properties.Resources.PosnetDriverError0x0430048B;
                case 4391628:
                    return Properties.Resources.PosnetDriverError0x0430048C;
                case 4391629:
                    return Properties.Resources.PosnetDriverError0x0430048D;
                case 4391630:
                    return Properties.Resources.PosnetDriverError0x0430048E;
                case 4391631:
                    return Properties.Resources.PosnetDriverError0x0430048F;
                case 4391632:
                    return Properties.Resources.PosnetDriverError0x04300490;
                case 4391633:
                    return Properties.Resources.PosnetDriverError0x04300491;
                case 4391634:
                    return Properties.Resources.PosnetDriverError0x04300492;
                case 4391635:
                    return Properties.Resources.PosnetDriverError0x04300493;
                case 4391636:
                    return Properties.Resources.PosnetDriverError0x04300494;
                case 4391638:
                    return Properties.Resources.PosnetDriverError0x04300496;
                case 4391639:
                    return Properties.Resources.PosnetDriverError0x04300497;
                case 4391640:
                    return Properties.Resources.PosnetDriverError0x04300498;
                case 4391641:
                    return Properties.Resources.PosnetDriverError0x04300499;
                case 4391642:
                    return Properties.Resources.PosnetDriverError0x0430049A;
                case 4391643:
                    return Properties.Resources.PosnetDriverError0x0430049B;
                case 4391644:
                    return Properties.Resources.PosnetDriverError0x0430049C;
                case 4391645:
                    return Properties.Resources.PosnetDriverError0x0430049D;
                case 4391646:
                    return Properties.Resources.PosnetDriverError0x0430049E;
                case 4391647:
                    return Properties.Resources.PosnetDriverError0x0430049F;
                // 4391650 to 4391653 and 4391657 to 4391660 run together, and 4391664 stands
                // alone. 4391648, 4391649 and 4391654 to 4391656 fall to default.
                case 4391650:
                    return Properties.Resources.PosnetDriverError0x043004A2;
                case 4391651:
                    return Properties.Resources.PosnetDriverError0x043004A3;
                case 4391652:
                    return Properties.Resources.PosnetDriverError0x043004A4;
                case 4391653:
                    return Properties.Resources.PosnetDriverError0x043004A5;
                case 4391657:
                    return Properties.Resources.PosnetDriverError0x043004A9;
                case 4391658:
                    return Properties.Resources.PosnetDriverError0x043004AA;
                case 4391659:
                    return Properties.Resources.PosnetDriverError0x043004AB;
                case 4391660:
                    return Properties.Resources.PosnetDriverError0x43004AC;
                case 4391664:
                    return Properties.Resources.PosnetDriverError0x043004B0;
                    
                // The pair 4391732 and 4391733, then 4391769 on its own before the long run below.
                case 4391732:
                    return Properties.Resources.PosnetDriverError0x043004F4;
                case 4391733:
                    return Properties.Resources.PosnetDriverError0x043004F5;
                case 4391769:
                    return
                        Properties.Resources
                            .PosnetDriverError0x430FF856;
                // A run of 45 consecutive codes, from 4391912 to 4391956, each with its own
                // resource.
                case 4391912:
                    return Properties.Resources.PosnetDriverError0x04300568;
                case 4391913:
                    return Properties.Resources.PosnetDriverError0x04300569;
                case 4391914:
                    return Properties.Resources.PosnetDriverError0x0430056A;
                case 4391915:
                    return Properties.Resources.PosnetDriverError0x0430056B;
                case 4391916:
                    return Properties.Resources.PosnetDriverError0x0430056C;
                case 4391917:
                    return Properties.Resources.PosnetDriverError0x0430056D;
                case 4391918:
                    return Properties.Resources.PosnetDriverError0x0430056E;
                case 4391919:
                    return Properties.Resources.PosnetDriverError0x0430056F;
                case 4391920:
                    return Properties.Resources.PosnetDriverError0x04300570;
                case 4391921:
                    return Properties.Resources.PosnetDriverError0x04300571;
                case 4391922:
                    return Properties.Resources.PosnetDriverError0x04300572;
                case 4391923:
                    return Properties.Resources.PosnetDriverError0x04300573;
                case 4391924:
                    return Properties.Resources.PosnetDriverError0x04300574;
                case 4391925:
                    return Properties.Resources.PosnetDriverError0x04300575;
                case 4391926:
                    return Properties.Resources.PosnetDriverError0x04300576;
                case 4391927:
                    return Properties.Resources.PosnetDriverError0x04300577;
                case 4391928:
                    return Properties.Resources.PosnetDriverError0x04300578;
                case 4391929:
                    return Properties.Resources.PosnetDriverError0x04300579;
                case 4391930:
                    return Properties.Resources.PosnetDriverError0x0430057A;
                case 4391931:
                    return Properties.Resources.PosnetDriverError0x0430057B;
                case 4391932:
                    return Properties.Resources.PosnetDriverError0x0430057C;
                case 4391933:
                    return Properties.Resources.PosnetDriverError0x0430057D;
                case 4391934:
                    return Properties.Resources.PosnetDriverError0x0430057E;
                case 4391935:
                    return Properties.Resources.PosnetDriverError0x0430057F;
                case 4391936:
                    return Properties.Resources.PosnetDriverError0x04300580;
                case 4391937:
                    return Properties.Resources.PosnetDriverError0x04300581;
                case 4391938:
                    return Properties.Resources.PosnetDriverError0x04300582;
                case 4391939:
                    return Properties.Resources.PosnetDriverError0x04300583;
                case 4391940:
                    return Properties.Resources.PosnetDriverError0x04300584;
                case 4391941:
                    return Properties.Resources.PosnetDriverError0x04300585;
                case 4391942:
                    return Properties.Resources.PosnetDriverError0x04300586;
                case 4391943:
                    return Properties.Resources.PosnetDriverError0x04300587;
                case 4391944:
                    return Properties.Resources.PosnetDriverError0x04300588;
                case 4391945:
                    return Properties.Resources.PosnetDriverError0x04300589;
                case 4391946:
                    return Properties.Resources.PosnetDriverError0x0430058A;
                case 4391947:
                    return Properties.Resources.PosnetDriverError0x0430058B;
                case 4391948:
                    return Properties.Resources.PosnetDriverError0x0430058C;
                case 4391949:
                    return Properties.Resources.PosnetDriverError0x0430058D;
                case 4391950:
                    return Properties.Resources.PosnetDriverError0x0430058E;
                case 4391951:
                    return Properties.Resources.PosnetDriverError0x0430058F;
                case 4391952:
                    return Properties.Resources.PosnetDriverError0x04300590;
                case 4391953:
                    return Properties.Resources.PosnetDriverError0x04300591;
                case 4391954:
                    return Properties.Resources.PosnetDriverError0x04300592;
                case 4391955:
                    return Properties.Resources.PosnetDriverError0x04300593;
                case 4391956:
                    return Properties.Resources.PosnetDriverError0x04300594;
                // 4392862 to 4392871 are consecutive. 4392872 has no case, and 4392873 starts the
                // sequence again.
                case 4392862:
                    return Properties.Resources.PosnetDriverError0x0430091E;
                case 4392863:
                    return Properties.Resources.PosnetDriverError0x0430091F;
                case 4392864:
                    return Properties.Resources.PosnetDriverError0x04300920;
                case 4392865:
                    return Properties.Resources.PosnetDriverError0x04300921;
                case 4392866:
                    return Properties.Resources.PosnetDriverError0x04300922;
                case 4392867:
                    return Properties.Resources.PosnetDriverError0x04300923;
                case 4392868:
                    return Properties.Resources.PosnetDriverError0x04300A24;
                case 4392869:
                    return Properties.Resources.PosnetDriverError0x04300925;
                case 4392870:
                    return Properties.Resources.PosnetDriverError0x04300926;
                case 4392871:
                    return Properties.Resources.PosnetDriverError0x04300927;
                case 4392873:
                    return Properties.Resources.PosnetDriverError0x04300929;
                



                // 4392874 continues from 4392873. The next label is 4392892, which leaves 4392875
                // to 4392891 to the default.
                case 4392874:
                    return
                        Properties.Resources
                            .PosnetDriverError0x4300A2A;
                // 4392892 to 4392897 run together, followed by the pair 4392902 and 4392903.
                case 4392892:
                    return Properties.Resources.PosnetDriverError0x0430093C;
                case 4392893:
                    return Properties.Resources.PosnetDriverError0x0430093D;
                case 4392894:
                    return Properties.Resources.PosnetDriverError0x0430093E;
                case 4392895:
                    return Properties.Resources.PosnetDriverError0x0430093F;
                case 4392896:
                    return Properties.Resources.PosnetDriverError0x04300940;
                case 4392897:
                    return Properties.Resources.PosnetDriverError0x04300941;
                case 4392902:
                    return Properties.Resources.PosnetDriverError0x04300946;
                case 4392903:
                    return Properties.Resources.PosnetDriverError0x04300947;
                // 4392912 stands alone, 4392913 is absent, and 4392914 to 4392922 form a run of
                // nine.
                case 4392912:
                    return Properties.Resources.PosnetDriverError0x04300950;
                case 4392914:
                    return Properties.Resources.PosnetDriverError0x04300952;
                case 4392915:
                    return Properties.Resources.PosnetDriverError0x04300953;
                case 4392916:
                    return Properties.Resources.PosnetDriverError0x04300954;
                case 4392917:
                    return Properties.Resources.PosnetDriverError0x04300955;
                case 4392918:
                    return Properties.Resources.PosnetDriverError0x04300956;
                case 4392919:
                    return Properties.Resources.PosnetDriverError0x04300957;
                case 4392920:
                    return Properties.Resources.PosnetDriverError0x04300958;
                case 4392921:
                    return Properties.Resources.PosnetDriverError0x04300959;
                case 4392922:
                    return Properties.Resources.PosnetDriverError0x0430095A;
                // The longest run in the switch: 4392933 to 4392964, 32 consecutive codes.
                case 4392933:
                    return Properties.Resources.PosnetDriverError0x04300965;
                case 4392934:
                    return Properties.Resources.PosnetDriverError0x04300966;
                case 4392935:
                    return Properties.Resources.PosnetDriverError0x04300967;
                case 4392936:
                    return Properties.Resources.PosnetDriverError0x04300968;
                case 4392937:
                    return Properties.Resources.PosnetDriverError0x04300969;
                case 4392938:
                    return Properties.Resources.PosnetDriverError0x0430096A;
                case 4392939:
                    return Properties.Resources.PosnetDriverError0x0430096B;
                case 4392940:
                    return Properties.Resources.PosnetDriverError0x0430096C;
                case 4392941:
                    return Properties.Resources.PosnetDriverError0x0430096D;
                case 4392942:
                    return Properties.Resources.PosnetDriverError0x0430096E;
                case 4392943:
                    return Properties.Resources.PosnetDriverError0x0430096F;
                case 4392944:
                    return Properties.Resources.PosnetDriverError0x04300970;
                case 4392945:
                    return Properties.Resources.PosnetDriverError0x04300971;
                case 4392946:
                    return Properties.Resources.PosnetDriverError0x04300972;
                case 4392947:
                    return Properties.Resources.PosnetDriverError0x04300973;
                case 4392948:
                    return Properties.Resources.PosnetDriverError0x04300974;
                case 4392949:
                    return Properties.Resources.PosnetDriverError0x04300975;
                case 4392950:
                    return Properties.Resources.PosnetDriverError0x04300976;
                case 4392951:
                    return Properties.Resources.PosnetDriverError0x04300977;
                case 4392952:
                    return Properties.Resources.PosnetDriverError0x04300978;
                case 4392953:
                    return Properties.Resources.PosnetDriverError0x04300979;
                case 4392954:
                    return Properties.Resources.PosnetDriverError0x0430097A;
                case 4392955:
                    return Properties.Resources.PosnetDriverError0x0430097B;
                case 4392956:
                    return Properties.Resources.PosnetDriverError0x0430097C;
                case 4392957:
                    return Properties.Resources.PosnetDriverError0x0430097D;
                case 4392958:
                    return Properties.Resources.PosnetDriverError0x0430097E;
                case 4392959:
                    return Properties.Resources.PosnetDriverError0x0430097F;
                case 4392960:
                    return Properties.Resources.PosnetDriverError0x04300980;
                case 4392961:
                    return Properties.Resources.PosnetDriverError0x04300981;
                case 4392962:
                    return Properties.Resources.PosnetDriverError0x04300982;
                case 4392963:
                    return Properties.Resources.PosnetDriverError0x04300983;
                case 4392964:
                    return Properties.Resources.PosnetDriverError0x04300984;
                // 4392965 is skipped. 4392966 to 4392970 follow, then 4392972, 4392974 to 4392976,
                // 4392979 and 4392982 as separate codes.
                case 4392966:
                    return Properties.Resources.PosnetDriverError0x04300986;
                case 4392967:
                    return Properties.Resources.PosnetDriverError0x04300987;
                case 4392968:
                    return Properties.Resources.PosnetDriverError0x04300988;
                case 4392969:
                    return Properties.Resources.PosnetDriverError0x04300989;
                case 4392970:
                    return Properties.Resources.PosnetDriverError0x0430098A;
                case 4392972:
                    return Properties.Resources.PosnetDriverError0x0430098C;
                case 4392974:
                    return Properties.Resources.PosnetDriverError0x0430098E;
                case 4392975:
                    return Properties.Resources.PosnetDriverError0x0430098F;
                case 4392976:
                    return Properties.Resources.PosnetDriverError0x04300990;
                case 4392979:
                    return Properties.Resources.PosnetDriverError0x04300993;
                case 4392982:
                    return Properties.Resources.PosnetDriverError0x04300996;
                // The pair 4392992 and 4392993, then 4393013 to 4393020 as eight consecutive
                // codes, and 4393022 on its own.
                case 4392992:
                    return Properties.Resources.PosnetDriverError0x043009A0;
                case 4392993:
                    return Properties.Resources.PosnetDriverError0x043009A1;
                case 4393013:
                    return
                        Properties.Resources
                            .PosnetDriverError0x43009B5;
                case 4393014:
                    return Properties.Resources.PosnetDriverError0x043009B6;
                case 4393015:
                    return Properties.Resources.PosnetDriverError0x043009B7;
                case 4393016:
                    return Properties.Resources.PosnetDriverError0x043009B8;
                case 4393017:
                    return Properties.Resources.PosnetDriverError0x043009B9;
                case 4393018:
                    return Properties.Resources.PosnetDriverError0x043009BA;
                case 4393019:
                    return Properties.Resources.PosnetDriverError0x43009BB;
                case 4393020:
                    return Properties.Resources.PosnetDriverError0x43009BC;
                case 4393022:
                    return Properties.Resources.PosnetDriverError0x43009BE;
                // The labels jump from 4393022 to 4393413, and 4393413 to 4393420 run without
                // gaps.
                case 4393413:
                    return Properties.Resources.PosnetDriverError0x43009C5;
                case 4393414:
                    return Properties.Resources.PosnetDriverError0x043009C6;
                case 4393415:
                    return Properties.Resources.PosnetDriverError0x043009C7;
                case 4393416:
                    return Properties.Resources.PosnetDriverError0x43009C8;
                case 4393417:
                    return Properties.Resources.PosnetDriverError0x043009C9;
                case 4393418:
                    return Properties.Resources.PosnetDriverError0x043009Ca;
                case 4393419:
                    return Properties.Resources.PosnetDriverError0x043009CB;
                case 4393420:
                    return Properties.Resources.PosnetDriverError0x43009CC;
                // Short runs: 4393433 to 4393435 and 4393444 to 4393446, then the pair 4393512 and
                // 4393513.
                case 4393433:
                    return Properties.Resources.PosnetDriverError0x043009D9;
                case 4393434:
                    return Properties.Resources.PosnetDriverError0x043009DA;
                case 4393435:
                    return Properties.Resources.PosnetDriverError0x043009DB;
                case 4393444:
                    return Properties.Resources.PosnetDriverError0x043009E4;
                case 4393445:
                    return Properties.Resources.PosnetDriverError0x043009E5;
                case 4393446:
                    return Properties.Resources.PosnetDriverError0x043009E6;
                case 4393512:
                    return Properties.Resources.PosnetDriverError0x4300A28;
                case 4393513:
                    return Properties.Resources.PosnetDriverError0x4300A29;
                // 4393613 to 4393618 run together, and 4393622 stands alone before the jump to
                // 4393713.
                case 4393613:
                    return Properties.Resources.PosnetDriverError0x4300A8D;
                case 4393614:
                    return Properties.Resources.PosnetDriverError0x4300A8E;
                case 4393615:
                    return Properties.Resources.PosnetDriverError0x4300A8F;
                case 4393616:
                    return Properties.Resources.PosnetDriverError0x4300A90;
                case 4393617:
                    return Properties.Resources.PosnetDriverError0x4300A91;
                case 4393618:
                    return Properties.Resources.PosnetDriverError0x4300A92;
                case 4393622:
                    return Properties.Resources.PosnetDriverError0x043009D;
                // 4393713 to 4393721 form a run of nine, followed by the pair 4393763 and 4393764.
                case 4393713:
                    return Properties.Resources.PosnetDriverError0x4300AF1;
                case 4393714:
                    return Properties.Resources.PosnetDriverError0x4300AF2;
                case 4393715:
                    return Properties.Resources.PosnetDriverError0x4300AF3;
                case 4393716:
                    return Properties.Resources.PosnetDriverError0x04300AF4;
                case 4393717:
                    return Properties.Resources.PosnetDriverError0x04300AF5;
                case 4393718:
                    return Properties.Resources.PosnetDriverError0x04300AF6;
                case 4393719:
                    return Properties.Resources.PosnetDriverError0x04300AF7;
                case 4393720:
                    return Properties.Resources.PosnetDriverError0x04300AF8;
                case 4393721:
                    return Properties.Resources.PosnetDriverError0x04300AF9;
                case 4393763:
                    return Properties.Resources.PosnetDriverError0x04300B23;
                case 4393764:
                    return Properties.Resources.PosnetDriverError0x04300B24;
                // Listed here are 4393812 to 4393815, 4393818 to 4393820, 4393823, 4393825 and
                // 4393827 to 4393830. The codes between them, such as 4393816, return the
                // not-found text.
                case 4393812:
                    return Properties.Resources.PosnetDriverError0x04300B54;
                case 4393813:
                    return Properties.Resources.PosnetDriverError0x04300B55;
                case 4393814:
                    return Properties.Resources.PosnetDriverError0x04300B56;
                case 4393815:
                    return Properties.Resources.PosnetDriverError0x04300B57;
                case 4393818:
                    return Properties.Resources.PosnetDriverError0x04300B5A;
                case 4393819:
                    return Properties.Resources.PosnetDriverError0x04300B5B;
                case 4393820:
                    return Properties.Resources.PosnetDriverError0x04300B5C;
                case 4393823:
                    return Properties.Resources.PosnetDriverError0x04300B5F;
                case 4393825:
                    return Properties.Resources.PosnetDriverError0x04300B61;
                case 4393827:
                    return Properties.Resources.PosnetDriverError0x04300B63;
                case 4393828:
                    return Properties.Resources.PosnetDriverError0x04300B64;
                case 4393829:
                    return Properties.Resources.PosnetDriverError0x04300B65;
                case 4393830:
                    return Properties.Resources.PosnetDriverError0x04300B66;
                // 4393963 to 4393968 run together, and 4393992, 4393996 and 4393997 follow as
                // scattered codes.
                case 4393963:
                    return Properties.Resources.PosnetDriverError0x04300BEB;
                case 4393964:
                    return Properties.Resources.PosnetDriverError0x04300BEC;
                case 4393965:
                    return Properties.Resources.PosnetDriverError0x04300BED;
                case 4393966:
                    return Properties.Resources.PosnetDriverError0x04300BEE;
                case 4393967:
                    return Properties.Resources.PosnetDriverError0x04300BEF;
                case 4393968:
                    return Properties.Resources.PosnetDriverError0x04300BF0;
                case 4393992:
                    return Properties.Resources.PosnetDriverError0x04300C08;
                case 4393996:
                    return
                        Properties.Resources
                            .PosnetDriverError0x04300C0C;
                case 4393997:
                    return Properties.Resources.PosnetDriverError0x04300C0D;
                // 4394002 to 4394004, the pair 4394012 and 4394013, and 4394022 on its own.
                case 4394002:
                    return Properties.Resources.PosnetDriverError0x04300C12;
                case 4394003:
                    return Properties.Resources.PosnetDriverError0x04300C13;
                case 4394004:
                    return Properties.Resources.PosnetDriverError0x04300C14;
                case 4394012:
                    return Properties.Resources.PosnetDriverError0x04300C1C;
                case 4394013:
                    return Properties.Resources.PosnetDriverError0x04300C1D;
                case 4394022:
                    return Properties.Resources.PosnetDriverError0x04300C26;
                // 4394112 to 4394115 run together, 4394116 is missing, and 4394117 to 4394122
                // continue the run.
                case 4394112:
                    return Properties.Resources.PosnetDriverError0x04300C80;
                case 4394113:
                    return Properties.Resources.PosnetDriverError0x04300C81;
                case 4394114:
                    return Properties.Resources.PosnetDriverError0x04300C82;
                case 4394115:
                    return
                        Properties.Resources
                            .PosnetDriverError0x430AC83;
                case 4394117:
                    return Properties.Resources.PosnetDriverError0x04300C85;
                case 4394118:
                    return Properties.Resources.PosnetDriverError0x04300C86;
                case 4394119:
                    return Properties.Resources.PosnetDriverError0x04300C87;
                case 4394120:
                    return Properties.Resources.PosnetDriverError0x04300C88;
                case 4394121:
                    return Properties.Resources.PosnetDriverError0x04300C89;
                case 4394122:
                    return Properties.Resources.PosnetDriverError0x04300C8A;
                // 4394132 to 4394134, then the last run of this band, 4394162 to 4394170, which is
                // nine codes.
                case 4394132:
                    return Properties.Resources.PosnetDriverError0x04300C94;
                case 4394133:
                    return Properties.Resources.PosnetDriverError0x04300C95;
                case 4394134:
                    return Properties.Resources.PosnetDriverError0x04300C96;
                case 4394162:
                    return
                        Properties.Resources
                            .PosnetDriverError0x4300CB2;
                case 4394163:
                    return Properties.Resources.PosnetDriverError0x04300CB3;
                case 4394164:
                    return Properties.Resources.PosnetDriverError0x04300CB4;
                case 4394165:
                    return Properties.Resources.PosnetDriverError0x04300CB5;
                case 4394166:
                    return Properties.Resources.PosnetDriverError0x04300CB6;
                case 4394167:
                    return Properties.Resources.PosnetDriverError0x04300CB7;
                case 4394168:
                    return Properties.Resources.PosnetDriverError0x04300CB8;
                case 4394169:
                    return Properties.Resources.PosnetDriverError0x04300CB9;
                case 4394170:
                    return Properties.Resources.PosnetDriverError0x04300CBA;
                // 4456449 to 4456463, fifteen consecutive codes, close the switch. Any larger
                // value goes to default.
                case 4456449:
                    return Properties.Resources.PosnetDriverError0x04400001;
            

                case 4456450:
                    return Properties.Resources.PosnetDriverError0x04400002;
                case 4456451:
                    return Properties.Resources.PosnetDriverError0x04400003;
                case 4456452:
                    return
                        Properties.Resources
                            .PosnetDriverError0x4400004;
                case 4456453:
                    return Properties.Resources.PosnetDriverError0x04400005;
                case 4456454:
                    return Properties.Resources.PosnetDriverError0x04400006;
                case 4456455:
                    return Properties.Resources.PosnetDriverError0x04400007;
                case 4456456:
                    return Properties.Resources.PosnetDriverError0x04400008;
                    case 4456457:
                    return Properties.Resources.PosnetDriverError0x04400009;
                case 4456458:
                    return Properties.Resources.PosnetDriverError0x0440000A;
                case 4456459:
                    return Properties.Resources.PosnetDriverError0x0440000B;
                case 4456460:
                    return Properties.Resources.PosnetDriverError0x0440000C;
                case 4456461:
                    return Properties.Resources.PosnetDriverError0x0440000D;
                case 4456462:
                    return Properties.Resources.PosnetDriverError0x0440000E;
                case 4456463:
                    return Properties.Resources.PosnetDriverError0x0440000F;
                // Reached for any code without a label. That includes the gaps inside the runs
                // above, values between the bands, and anything above 4456463.
                default:
                    // Concatenating a string with a uint calls the number's ToString, which gives
                    // plain decimal digits, so 4391619 is appended as 4391619, not in hex. Nothing
                    // is inserted between the resource text and the digits, so any separator has
                    // to be part of the resource string itself.
                    return Properties.Resources.PosnetDriverErrorNotFound + klucz;
            }
        }
    }
}
