/*
 * Loads a native command library from a fixed folder under GlobalUtilityVar.GBasePath. It resolves
 * each export by name into a static delegate field and offers one static wrapper per export. Each
 * wrapper checks its field for null, either directly or through its Call__ helper, so a missing
 * library or a missing export turns the call into a no-op that returns false, 0, a default
 * constant, an empty string or the value passed in. Strings cross as StringBuilder buffers: inputs
 * are appended into a builder, and outputs are read back from a builder whose capacity is the room
 * the native side gets. The handle, the loaded flag and every delegate field are static and shared
 * by the whole process. Call DoCreate before any wrapper and DoDestory at the end; after that the
 * wrappers return their defaults until the library is loaded again.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace BRITETO.Printer
{
	/// <summary>
	/// Every member is static, so one library handle and one set of delegate fields serve the whole
	/// process.
	/// </summary>
	public class GlobalCmdsVar
	{
		/// <summary>
		/// This only runs LoadCmdsDll. Once the library is marked loaded, a second call does
		/// nothing.
		/// </summary>
		public static void DoCreate()
		{
			LoadCmdsDll();
		}


		/// <summary>
		/// Counterpart of DoCreate. It releases the library handle and clears the delegate fields.
		/// </summary>
		public static void DoDestory()
		{
			FreeCmdsDll();
		}

		/// <summary>
		/// Loads the library at most once per load/free cycle. The path is rebuilt on every call,
		/// but the load is skipped while CmdsDllHLoadIsY is true or when the file is absent. When
		/// the file is absent nothing is resolved, every delegate stays null, and all wrappers
		/// return their defaults.
		/// </summary>
		public static void LoadCmdsDll()
		{
			// Example: with GBasePath "C:\App\" and separator "\" this gives
			// C:\App\Briteto\BritetoDll\BritetoCommandsDll.dll. GBasePath is concatenated
			// directly, so it must already end with a separator.
			GlobalCmdsVar.CmdsDllFile = GlobalUtilityVar.GBasePath + "Briteto" + GlobalUtilityVar.GDirectorySeparator + "BritetoDll" + GlobalUtilityVar.GDirectorySeparator + "BritetoCommandsDll.dll";
			// Both tests matter. The flag prevents a second LoadLibrary from overwriting the
			// stored handle, and File.Exists prevents a load attempt on a missing file.
			if (!GlobalCmdsVar.CmdsDllHLoadIsY && File.Exists(GlobalCmdsVar.CmdsDllFile))
			{
				// The handle is stored before any export lookup, because CmdsDllInvoke reads
				// CmdsDllH instead of taking the handle as an argument.
				GlobalCmdsVar.CmdsDllH = GlobalCmnVar.LoadLibrary(GlobalCmdsVar.CmdsDllFile);
				// Resolution runs before the flag is set. The flag is then set whatever the
				// lookups found, so absent exports stay null and are not looked up again until
				// FreeCmdsDll resets the flag and a new load runs.
				GlobalCmdsVar.Action_LoadCmdsFunctions();
				GlobalCmdsVar.CmdsDllHLoadIsY = true;
			}
		}

		/// <summary>
		/// Releases the handle only if this class loaded it. The delegate fields are cleared, so the
		/// wrappers return their defaults until the library is loaded again.
		/// </summary>
		public static void FreeCmdsDll()
		{
			// The guard stops FreeLibrary from running on a handle this class never loaded. It
			// also makes a second call harmless.
			if (GlobalCmdsVar.CmdsDllHLoadIsY)
			{
				// The flag is dropped right after the free, so a later LoadCmdsDll loads the
				// library afresh instead of reusing the freed handle.
				GlobalCmnVar.FreeLibrary(GlobalCmdsVar.CmdsDllH);
				GlobalCmdsVar.CmdsDllHLoadIsY = false;
				// Reflection walks the public static fields, so every delegate field is cleared
				// without naming each one. A new public static delegate field is cleared
				// automatically, but a private one would be missed by these binding flags.
				foreach (System.Reflection.FieldInfo tmpField in typeof(GlobalCmdsVar).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
				{
					// Only fields whose type derives from Delegate pass this test. CmdsDllFile
					// (string), CmdsDllHLoadIsY (bool) and CmdsDllH (IntPtr) keep their values.
					if (typeof(Delegate).IsAssignableFrom(tmpField.FieldType))
					{
						// The instance argument is null because the fields are static. The
						// delegates wrap function pointers into the freed library, so calling one
						// afterwards would jump into unloaded code; with the fields null, the
						// wrappers skip the call instead.
						tmpField.SetValue(null, null);
					}
				}
			}
		}

		/// <summary>
		/// Looks up one export by name in the library held in CmdsDllH and wraps it as a delegate
		/// of type tmpf_t. An unknown name yields null, which callers cast and store as is. tmpf_t
		/// must be a non-generic delegate type whose parameters and calling convention match the
		/// native function, or the call will pass arguments the native side reads wrongly.
		/// </summary>
		public static Delegate CmdsDllInvoke(string tmpf_APIName, Type tmpf_t)
		{
			IntPtr tmpProc = GlobalCmnVar.GetProcAddress(GlobalCmdsVar.CmdsDllH, tmpf_APIName);
			// The zero check comes first because Marshal.GetDelegateForFunctionPointer throws on a
			// null pointer. With it, a missing export only leaves its field null.
			return tmpProc == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer(tmpProc, tmpf_t);
		}

		/// <summary>
		/// Calls the library's CmdsInit export when it was resolved. Nothing here records that it
		/// ran, so calling this twice calls the export twice.
		/// </summary>
		public static void CmdsInit()
		{
			if (GlobalCmdsVar.The_Delegate_CmdsInit != null)
			{
				GlobalCmdsVar.The_Delegate_CmdsInit();
			}
		}

		/// <summary>
		/// Counterpart of CmdsInit. It does not free the library, which stays loaded until
		/// FreeCmdsDll.
		/// </summary>
		public static void CmdsUnInit()
		{
			if (GlobalCmdsVar.The_Delegate_CmdsUnInit != null)
			{
				GlobalCmdsVar.The_Delegate_CmdsUnInit();
			}
		}

		/// <summary>
		/// Resolves every export into its field. Each field is assigned only while it is still
		/// null, so a field set earlier is never looked up again.
		/// </summary>
		private static void Action_LoadCmdsFunctions()
		{
			// Casting a null Delegate to the specific type succeeds, so a missing export leaves
			// the field null here instead of throwing InvalidCastException.
			if (GlobalCmdsVar.The_Delegate_CmdsInit == null)
			{
				GlobalCmdsVar.The_Delegate_CmdsInit = (GlobalCmdsVar.Delegate_CmdsInit)GlobalCmdsVar.CmdsDllInvoke("CmdsInit", typeof(GlobalCmdsVar.Delegate_CmdsInit));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_CmdsUnInit == null)
			{
				GlobalCmdsVar.The_Delegate_CmdsUnInit = (GlobalCmdsVar.Delegate_CmdsUnInit)GlobalCmdsVar.CmdsDllInvoke("CmdsUnInit", typeof(GlobalCmdsVar.Delegate_CmdsUnInit));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetPrinterDefName == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetPrinterDefName = (GlobalCmdsVar.Delegate_Cmds_SetPrinterDefName)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetPrinterDefName", typeof(GlobalCmdsVar.Delegate_Cmds_SetPrinterDefName));
				Marshal.GetLastWin32Error();
			}
			// The three groups run in this order. Because every assignment has its own null check,
			// the order only decides which lookup comes first for a field named in two groups.
			GlobalCmdsVar.Action_LoadCmdsFunctions_01();
			GlobalCmdsVar.Action_LoadCmdsFunctions_02();
			GlobalCmdsVar.Action_LoadCmdsFunctions_Test();
		}

		/// <summary>
		/// Sends the name as a UTF-16 buffer. The builder starts at capacity 255 and grows if the
		/// name is longer, so the whole string is sent. A null name appends nothing, so an empty
		/// string is sent.
		/// </summary>
		public static void Cmds_SetPrinterDefName(string tmpfPrinterDefName)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetPrinterDefName != null)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				stringBuilder.Append(tmpfPrinterDefName);
				GlobalCmdsVar.The_Delegate_Cmds_SetPrinterDefName(stringBuilder);
				stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Same buffer pattern as Cmds_SetPrinterDefName, for the Cmds_SetPrinterBasName export.
		/// When that export is missing, nothing is sent and no error is raised.
		/// </summary>
		public static void Cmds_SetPrinterBasName(string tmpfPrinterBasName)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetPrinterBasName != null)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				stringBuilder.Append(tmpfPrinterBasName);
				GlobalCmdsVar.The_Delegate_Cmds_SetPrinterBasName(stringBuilder);
				stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Same buffer pattern as Cmds_SetPrinterDefName, for the Cmds_SetToolType export.
		/// </summary>
		public static void Cmds_SetToolType(string tmpfToolType)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetToolType != null)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				stringBuilder.Append(tmpfToolType);
				GlobalCmdsVar.The_Delegate_Cmds_SetToolType(stringBuilder);
				stringBuilder.ToString();
			}
		}

		/// <summary>
		/// The parameter is named tmpfToolType, but its value goes to the Cmds_SetOemCo export, not
		/// to Cmds_SetToolType.
		/// </summary>
		public static void Cmds_SetOemCo(string tmpfToolType)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetOemCo != null)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				stringBuilder.Append(tmpfToolType);
				GlobalCmdsVar.The_Delegate_Cmds_SetOemCo(stringBuilder);
				stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Low-level form of Cmds_GetOcBasePath. The caller owns the builder, and its capacity is
		/// the room the native side may write into. When the export is missing, tmpfRes and the
		/// builder are left untouched.
		/// </summary>
		public static void Call__Cmds_GetOcBasePath(ref bool tmpfRes, StringBuilder tmpfOcBasePath)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_GetOcBasePath != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetOcBasePath(ref tmpfRes, tmpfOcBasePath);
			}
		}

		/// <summary>
		/// Pre-fills a 256-capacity builder with the current tmpfOcBasePath and copies the builder
		/// back afterwards. If the export is missing, the builder is never written, so the path
		/// comes back exactly as it went in (for example "D:\x" in gives "D:\x" out) and tmpfRes is
		/// unchanged. An input longer than 256 characters makes the builder grow to hold it.
		/// </summary>
		public static void Cmds_GetOcBasePath(ref bool tmpfRes, ref string tmpfOcBasePath)
		{
			StringBuilder stringBuilder = new StringBuilder(256);
			stringBuilder.Append(tmpfOcBasePath);
			GlobalCmdsVar.Call__Cmds_GetOcBasePath(ref tmpfRes, stringBuilder);
			tmpfOcBasePath = stringBuilder.ToString();
		}

		/// <summary>
		/// Low-level form of Cmds_GetOcBaseUserDefined01Path. The caller's builder capacity sets
		/// the output room, and nothing changes when the export is missing.
		/// </summary>
		public static void Call__Cmds_GetOcBaseUserDefined01Path(ref bool tmpfRes, StringBuilder tmpfPath)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_GetOcBaseUserDefined01Path != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetOcBaseUserDefined01Path(ref tmpfRes, tmpfPath);
			}
		}

		/// <summary>
		/// Same pre-fill and copy-back pattern as Cmds_GetOcBasePath, so a missing export returns
		/// tmpfPath unchanged.
		/// </summary>
		public static void Cmds_GetOcBaseUserDefined01Path(ref bool tmpfRes, ref string tmpfPath)
		{
			StringBuilder stringBuilder = new StringBuilder(256);
			stringBuilder.Append(tmpfPath);
			GlobalCmdsVar.Call__Cmds_GetOcBaseUserDefined01Path(ref tmpfRes, stringBuilder);
			tmpfPath = stringBuilder.ToString();
		}

		/// <summary>
		/// Calls the export with no arguments and returns nothing, so this wrapper reports no
		/// outcome.
		/// </summary>
		public static void Cmds_TrySetAppToReady()
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_TrySetAppToReady != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_TrySetAppToReady();
			}
		}

		/// <summary>
		/// The short-circuit returns false when the export is missing, so callers cannot tell "not
		/// loaded" from a native false. The native return is marshaled as a 4-byte Win32 BOOL, the
		/// default for bool in delegate signatures.
		/// </summary>
		public static bool Cmds_GetAppIsReady()
		{
			return GlobalCmdsVar.The_Delegate_Cmds_GetAppIsReady != null && GlobalCmdsVar.The_Delegate_Cmds_GetAppIsReady();
		}

		/// <summary>
		/// Calls the export with no arguments. When the export is missing, no call is made.
		/// </summary>
		public static void Cmds_DoAfterInitPara_SetPermission()
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_DoAfterInitPara_SetPermission != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_DoAfterInitPara_SetPermission();
			}
		}

		/// <summary>
		/// Starts from GlobalConstVar.CV_Ethernet_GetType_00_Unknown, so a missing export reports
		/// that constant instead of 0. Any int the export returns is passed through unchanged.
		/// </summary>
		public static int Cmds_GetPermission_Ethernet_GetType()
		{
			int result = GlobalConstVar.CV_Ethernet_GetType_00_Unknown;
			if (GlobalCmdsVar.The_Delegate_Cmds_GetPermission_Ethernet_GetType != null)
			{
				result = GlobalCmdsVar.The_Delegate_Cmds_GetPermission_Ethernet_GetType();
			}
			return result;
		}

		/// <summary>
		/// Returns 0 when the export is missing, and 0 can also come from the native call, so 0
		/// alone does not show whether the call happened. tmpfBufLen is the size the native side is
		/// told, so it should not exceed the builder's capacity. tmpfBufExpectLen is untouched when
		/// the export is missing.
		/// </summary>
		public static int Call__Cmds_GetCommandHexStr_Ethernet_Get(StringBuilder tmpfP_Buffer, int tmpfBufOffset, int tmpfBufLen, ref int tmpfBufExpectLen)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get != null)
			{
				return GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get(tmpfP_Buffer, tmpfBufOffset, tmpfBufLen, ref tmpfBufExpectLen);
			}
			return 0;
		}

		/// <summary>
		/// Allocates a 256-character builder and passes 256 as its length, so the buffer and its
		/// stated size agree. Only the builder's text is returned, which is an empty string when
		/// the export is missing.
		/// </summary>
		public static string Cmds_GetCommandHexStr_Ethernet_Get()
		{
			int num = 256;
			StringBuilder stringBuilder = new StringBuilder(num);
			int num2 = 0;
			GlobalCmdsVar.Call__Cmds_GetCommandHexStr_Ethernet_Get(stringBuilder, 0, num, ref num2);
			return stringBuilder.ToString();
		}

		/// <summary>
		/// The caller supplies every output builder, and each must have room for its value. A false
		/// result means either a missing export or a native false.
		/// </summary>
		public static bool Call__Cmds_GetCommandResult_Ethernet_Get(StringBuilder tmpfP_CmdRes, StringBuilder tmpfP_EthVer, StringBuilder tmpfP_EthIp, StringBuilder tmpfP_EthSubnetmask, StringBuilder tmpfP_EthGateway, StringBuilder tmpfP_EthMac, ref bool tmpfDhcpIsY)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_GetCommandResult_Ethernet_Get != null && GlobalCmdsVar.The_Delegate_Cmds_GetCommandResult_Ethernet_Get(tmpfP_CmdRes, tmpfP_EthVer, tmpfP_EthIp, tmpfP_EthSubnetmask, tmpfP_EthGateway, tmpfP_EthMac, ref tmpfDhcpIsY);
		}

		/// <summary>
		/// Sends the response text in and reads five values back, each from its own 256-capacity
		/// builder. When the export is missing, all five strings come back empty, tmpfDhcpIsY keeps
		/// the value passed in, and the result is false.
		/// </summary>
		public static bool Cmds_GetCommandResult_Ethernet_Get(string tmpfP_CmdRes, ref string tmpfP_EthVer, ref string tmpfP_EthIp, ref string tmpfP_EthSubnetmask, ref string tmpfP_EthGateway, ref string tmpfP_EthMac, ref bool tmpfDhcpIsY)
		{
			int num = 256;
			// This input builder uses the default capacity and grows to the length of
			// tmpfP_CmdRes, which is all it needs to hold.
			StringBuilder stringBuilder = new StringBuilder();
			StringBuilder stringBuilder2 = new StringBuilder(num);
			StringBuilder stringBuilder3 = new StringBuilder(num);
			StringBuilder stringBuilder4 = new StringBuilder(num);
			StringBuilder stringBuilder5 = new StringBuilder(num);
			StringBuilder stringBuilder6 = new StringBuilder(num);
			stringBuilder.Append(tmpfP_CmdRes);
			bool result = GlobalCmdsVar.Call__Cmds_GetCommandResult_Ethernet_Get(stringBuilder, stringBuilder2, stringBuilder3, stringBuilder4, stringBuilder5, stringBuilder6, ref tmpfDhcpIsY);
			// The outputs are copied back whatever the result, so after a false return they hold
			// whatever the builders contain, which is empty when the native side wrote nothing.
			tmpfP_EthVer = stringBuilder2.ToString();
			tmpfP_EthIp = stringBuilder3.ToString();
			tmpfP_EthSubnetmask = stringBuilder4.ToString();
			tmpfP_EthGateway = stringBuilder5.ToString();
			tmpfP_EthMac = stringBuilder6.ToString();
			return result;
		}

		/// <summary>
		/// False means a missing export or a native false. The output builder's capacity is the
		/// room the native side gets.
		/// </summary>
		public static bool Call__Cmds_TransformBritetoName(StringBuilder tmpfP_BritetoNIn, StringBuilder tmpfP_BritetoNOut)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_TransformBritetoName != null && GlobalCmdsVar.The_Delegate_Cmds_TransformBritetoName(tmpfP_BritetoNIn, tmpfP_BritetoNOut);
		}

		/// <summary>
		/// The input goes in a builder sized to fit it, and the output comes from a 256-capacity
		/// builder. With the export missing, tmpfP_BritetoNOut becomes an empty string and the
		/// result is false.
		/// </summary>
		public static bool Cmds_TransformBritetoName(string tmpfP_BritetoNIn, ref string tmpfP_BritetoNOut)
		{
			int num = 256;
			StringBuilder stringBuilder = new StringBuilder();
			StringBuilder stringBuilder2 = new StringBuilder(num);
			stringBuilder.Append(tmpfP_BritetoNIn);
			bool result = GlobalCmdsVar.Call__Cmds_TransformBritetoName(stringBuilder, stringBuilder2);
			tmpfP_BritetoNOut = stringBuilder2.ToString();
			return result;
		}

		/// <summary>
		/// Returns 0 and leaves tmpfRes and the description builder untouched when the export is
		/// missing.
		/// </summary>
		public static int Call__Cmds_GetPermissionByNo(StringBuilder tmpfP_PmsNo, ref bool tmpfRes, StringBuilder tmpfP_PmsDesc)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_GetPermissionByNo != null)
			{
				return GlobalCmdsVar.The_Delegate_Cmds_GetPermissionByNo(tmpfP_PmsNo, ref tmpfRes, tmpfP_PmsDesc);
			}
			return 0;
		}

		public static int Cmds_GetPermissionByNo(string tmpfP_PmsNo, ref bool tmpfRes, ref string tmpfP_PmsDesc)
		{
			// The description buffer holds 1024 characters, larger than the 256 used by the other
			// output buffers in this class.
			int num = 1024;
			StringBuilder stringBuilder = new StringBuilder();
			StringBuilder stringBuilder2 = new StringBuilder(num);
			stringBuilder.Append(tmpfP_PmsNo);
			int result = GlobalCmdsVar.Call__Cmds_GetPermissionByNo(stringBuilder, ref tmpfRes, stringBuilder2);
			tmpfP_PmsDesc = stringBuilder2.ToString();
			return result;
		}

		/// <summary>
		/// Keeps only the int result. The bool and the description go to locals and are not
		/// returned, and the result is 0 when the export is missing.
		/// </summary>
		public static int GetPmsByNo(string tmpfPmsNo)
		{
			string tmpfP_PmsNo = tmpfPmsNo;
			bool flag = false;
			string text = "";
			return GlobalCmdsVar.Cmds_GetPermissionByNo(tmpfP_PmsNo, ref flag, ref text);
		}

		/// <summary>
		/// The int tmpfPIn_PmsRes is passed as is. A false result means a missing export or a
		/// native false.
		/// </summary>
		public static bool Call__Cmds_SetPermissionByNo(StringBuilder tmpfPIn_PmsNo, int tmpfPIn_PmsRes)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_SetPermissionByNo != null && GlobalCmdsVar.The_Delegate_Cmds_SetPermissionByNo(tmpfPIn_PmsNo, tmpfPIn_PmsRes);
		}

		/// <summary>
		/// The number goes in a default-capacity builder that grows to fit it.
		/// </summary>
		public static bool Cmds_SetPermissionByNo(string tmpfPIn_PmsNo, int tmpfPIn_PmsRes)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(tmpfPIn_PmsNo);
			return GlobalCmdsVar.Call__Cmds_SetPermissionByNo(stringBuilder, tmpfPIn_PmsRes);
		}

		/// <summary>
		/// Passes an unmanaged function pointer to the library unchanged. This class keeps no
		/// reference to any managed delegate behind the pointer. If the pointer came from
		/// Marshal.GetFunctionPointerForDelegate, the caller must keep that delegate alive for as
		/// long as the library may call it.
		/// </summary>
		public static void Call__Cmds_RegIoWriteData(IntPtr tmpfCallBackFunWriteData)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoWriteData != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoWriteData(tmpfCallBackFunWriteData);
			}
		}

		/// <summary>
		/// Pass-through with no conversion, because the pointer argument needs no buffer.
		/// </summary>
		public static void Cmds_RegIoWriteData(IntPtr tmpfCallBackFunWriteData)
		{
			GlobalCmdsVar.Call__Cmds_RegIoWriteData(tmpfCallBackFunWriteData);
		}

		/// <summary>
		/// The same ownership rule as Call__Cmds_RegIoWriteData applies to this pointer.
		/// </summary>
		public static void Call__Cmds_RegIoIsPortOpen(IntPtr tmpfCallBackFunIsPortOpen)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoIsPortOpen != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoIsPortOpen(tmpfCallBackFunIsPortOpen);
			}
		}

		public static void Cmds_RegIoIsPortOpen(IntPtr tmpfCallBackFunIsPortOpen)
		{
			GlobalCmdsVar.Call__Cmds_RegIoIsPortOpen(tmpfCallBackFunIsPortOpen);
		}

		/// <summary>
		/// The same ownership rule as Call__Cmds_RegIoWriteData applies to this pointer.
		/// </summary>
		public static void Call__Cmds_RegIoOpenPort(IntPtr tmpfCallBackFunOpenPort)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoOpenPort != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoOpenPort(tmpfCallBackFunOpenPort);
			}
		}

		public static void Cmds_RegIoOpenPort(IntPtr tmpfCallBackFunOpenPort)
		{
			GlobalCmdsVar.Call__Cmds_RegIoOpenPort(tmpfCallBackFunOpenPort);
		}

		/// <summary>
		/// The same ownership rule as Call__Cmds_RegIoWriteData applies to this pointer.
		/// </summary>
		public static void Call__Cmds_RegIoClosePort(IntPtr tmpfCallBackFunClosePort)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoClosePort != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoClosePort(tmpfCallBackFunClosePort);
			}
		}

		public static void Cmds_RegIoClosePort(IntPtr tmpfCallBackFunClosePort)
		{
			GlobalCmdsVar.Call__Cmds_RegIoClosePort(tmpfCallBackFunClosePort);
		}

		/// <summary>
		/// The same ownership rule as Call__Cmds_RegIoWriteData applies to this pointer.
		/// </summary>
		public static void Call__Cmds_RegIoReadData(IntPtr tmpfCallBackFunReadData)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoReadData != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoReadData(tmpfCallBackFunReadData);
			}
		}

		public static void Cmds_RegIoReadData(IntPtr tmpfCallBackFunReadData)
		{
			GlobalCmdsVar.Call__Cmds_RegIoReadData(tmpfCallBackFunReadData);
		}

		/// <summary>
		/// The same ownership rule as Call__Cmds_RegIoWriteData applies to this pointer.
		/// </summary>
		public static void Call__Cmds_RegIoReadBuf(IntPtr tmpfCallBackFunReadBuf)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoReadBuf != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoReadBuf(tmpfCallBackFunReadBuf);
			}
		}

		public static void Cmds_RegIoReadBuf(IntPtr tmpfCallBackFunReadBuf)
		{
			GlobalCmdsVar.Call__Cmds_RegIoReadBuf(tmpfCallBackFunReadBuf);
		}

		/// <summary>
		/// The array crosses as a pointer to its elements, and the length travels separately.
		/// tmpfPByteLen1 is therefore the only size the native side sees, and it should not exceed
		/// tmpfPByte1.Length.
		/// </summary>
		public static bool Call__Cmds_WriteData(byte[] tmpfPByte1, int tmpfPByteLen1)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_WriteData != null && GlobalCmdsVar.The_Delegate_Cmds_WriteData(tmpfPByte1, tmpfPByteLen1);
		}

		public static bool Cmds_WriteData(byte[] tmpfPByte1, int tmpfPByteLen1)
		{
			return GlobalCmdsVar.Call__Cmds_WriteData(tmpfPByte1, tmpfPByteLen1);
		}

		/// <summary>
		/// The delegate takes the array by value, so the native side can fill the existing array
		/// but cannot replace it; the ref only passes the caller's variable through. Byte arrays
		/// are blittable and pinned during the call, so native writes land directly in the array.
		/// Its size must cover what the native side writes. The actual count comes back in
		/// tmpfPOut_ActualLen, which is untouched when the export is missing.
		/// </summary>
		public static bool Call__Cmds_ReadData(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_ReadData != null && GlobalCmdsVar.The_Delegate_Cmds_ReadData(tmpfPOut_RecvBuf, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen);
		}

		public static bool Cmds_ReadData(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen)
		{
			return GlobalCmdsVar.Call__Cmds_ReadData(ref tmpfPOut_RecvBuf, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen);
		}

		/// <summary>
		/// Same buffer rule as Call__Cmds_ReadData, plus an offset, so the array must cover the
		/// offset plus the expected length. The retry count and sleep time are forwarded as given.
		/// Any waiting happens inside the native call, which runs synchronously and blocks the
		/// calling thread.
		/// </summary>
		public static bool Call__Cmds_ReadBuf(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_ReadBuf != null && GlobalCmdsVar.The_Delegate_Cmds_ReadBuf(tmpfPOut_RecvBuf, tmpfPIn_Offset, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen, tmpfPIn_RetryTimes, tmpfPIn_SleepMilliseconds);
		}

		public static bool Cmds_ReadBuf(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds)
		{
			return GlobalCmdsVar.Call__Cmds_ReadBuf(ref tmpfPOut_RecvBuf, tmpfPIn_Offset, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen, tmpfPIn_RetryTimes, tmpfPIn_SleepMilliseconds);
		}

		/// <summary>
		/// Returns false both when the export is missing and when the native side reports false.
		/// </summary>
		public static bool Call__Cmds_IsPortOpen()
		{
			return GlobalCmdsVar.The_Delegate_Cmds_IsPortOpen != null && GlobalCmdsVar.The_Delegate_Cmds_IsPortOpen();
		}

		public static bool Cmds_IsPortOpen()
		{
			return GlobalCmdsVar.Call__Cmds_IsPortOpen();
		}

		/// <summary>
		/// tmpfPOut_State1 keeps the caller's value when the export is missing, since only the
		/// native call can change it.
		/// </summary>
		public static bool Call__Cmds_OpenPort(ref int tmpfPOut_State1)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_OpenPort != null && GlobalCmdsVar.The_Delegate_Cmds_OpenPort(ref tmpfPOut_State1);
		}

		public static bool Cmds_OpenPort(ref int tmpfPOut_State1)
		{
			return GlobalCmdsVar.Call__Cmds_OpenPort(ref tmpfPOut_State1);
		}

		/// <summary>
		/// Same rules as Call__Cmds_OpenPort: false and an unchanged tmpfPOut_State1 when the
		/// export is missing.
		/// </summary>
		public static bool Call__Cmds_ClosePort(ref int tmpfPOut_State1)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_ClosePort != null && GlobalCmdsVar.The_Delegate_Cmds_ClosePort(ref tmpfPOut_State1);
		}

		public static bool Cmds_ClosePort(ref int tmpfPOut_State1)
		{
			return GlobalCmdsVar.Call__Cmds_ClosePort(ref tmpfPOut_State1);
		}

		/// <summary>
		/// Returns 0 and leaves tmpfPOut_CommandHexStrLen untouched when the export is missing. The
		/// key name length is passed separately, not taken from the builder, so it should match the
		/// builder's text.
		/// </summary>
		public static int Call__Cmds_GetCommandHexStr_ByKey_WithArea(int tmpfIn_KeyType, StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, StringBuilder tmpfPOut_CommandHexStr, ref int tmpfPOut_CommandHexStrLen)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea != null)
			{
				return GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea(tmpfIn_KeyType, tmpfPIn_KeyName, tmpfPIn_KeyNameLen, tmpfIn_Area, tmpfIn_CmdType1, tmpfPOut_CommandHexStr, ref tmpfPOut_CommandHexStrLen);
			}
			return 0;
		}

		/// <summary>
		/// The key name goes in a builder sized to its text, and the result text comes from a
		/// 256-capacity builder that is empty when the export is missing. tmpfPIn_KeyNameLen is
		/// forwarded as given and is not computed from tmpfPIn_KeyName.
		/// </summary>
		public static int Cmds_GetCommandHexStr_ByKey_WithArea(int tmpfIn_KeyType, string tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, ref string tmpfPOut_CommandHexStr, ref int tmpfPOut_CommandHexStrLen)
		{
			int num = 256;
			StringBuilder stringBuilder = new StringBuilder();
			StringBuilder stringBuilder2 = new StringBuilder(num);
			stringBuilder.Append(tmpfPIn_KeyName);
			int result = GlobalCmdsVar.Call__Cmds_GetCommandHexStr_ByKey_WithArea(tmpfIn_KeyType, stringBuilder, tmpfPIn_KeyNameLen, tmpfIn_Area, tmpfIn_CmdType1, stringBuilder2, ref tmpfPOut_CommandHexStrLen);
			tmpfPOut_CommandHexStr = stringBuilder2.ToString();
			return result;
		}

		/// <summary>
		/// The retry limit and the wait per try are forwarded. Any retrying happens inside the
		/// native call on the caller's thread.
		/// </summary>
		public static bool Call__Cmds_BritetoExecuteCmd_GetVal(ref bool tmpfPOut_IsDone, bool tmpfToOpenPort, int tmpfIn_KeyType, StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, int tmpfIn_TryTimeMax, int tmpfIn_WaitTimeOfPerTry, StringBuilder tmpfPOut_ResStr, ref int tmpfPOut_ResStrLen)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmd_GetVal != null && GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmd_GetVal(ref tmpfPOut_IsDone, tmpfToOpenPort, tmpfIn_KeyType, tmpfPIn_KeyName, tmpfPIn_KeyNameLen, tmpfIn_Area, tmpfIn_CmdType1, tmpfIn_TryTimeMax, tmpfIn_WaitTimeOfPerTry, tmpfPOut_ResStr, ref tmpfPOut_ResStrLen);
		}

		/// <summary>
		/// With the export missing, the result is false and the result string is empty, while
		/// tmpfPOut_IsDone and tmpfPOut_ResStrLen keep the values passed in.
		/// </summary>
		public static bool Cmds_BritetoExecuteCmd_GetVal(ref bool tmpfPOut_IsDone, bool tmpfToOpenPort, int tmpfIn_KeyType, string tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, int tmpfIn_TryTimeMax, int tmpfIn_WaitTimeOfPerTry, ref string tmpfPOut_ResStr, ref int tmpfPOut_ResStrLen)
		{
			int num = 256;
			StringBuilder stringBuilder = new StringBuilder();
			StringBuilder stringBuilder2 = new StringBuilder(num);
			stringBuilder.Append(tmpfPIn_KeyName);
			bool result = GlobalCmdsVar.Call__Cmds_BritetoExecuteCmd_GetVal(ref tmpfPOut_IsDone, tmpfToOpenPort, tmpfIn_KeyType, stringBuilder, tmpfPIn_KeyNameLen, tmpfIn_Area, tmpfIn_CmdType1, tmpfIn_TryTimeMax, tmpfIn_WaitTimeOfPerTry, stringBuilder2, ref tmpfPOut_ResStrLen);
			tmpfPOut_ResStr = stringBuilder2.ToString();
			return result;
		}

		/// <summary>
		/// The widest export. It takes five input strings with caller-given lengths, five output
		/// buffers whose lengths come back by reference, and an output count in tmpfPOut_CmdNum.
		/// The argument order must match the native signature exactly.
		/// </summary>
		public static bool Call__Cmds_BritetoExecuteCmdByNo(StringBuilder tmpfCmdNo, bool tmpfToOpenPort, ref bool tmpfPOut_IsDone, int tmpfPIn_ParaNum, StringBuilder tmpfPIn_Para1Str, int tmpfPIn_Para1StrLen, StringBuilder tmpfPIn_Para2Str, int tmpfPIn_Para2StrLen, StringBuilder tmpfPIn_Para3Str, int tmpfPIn_Para3StrLen, StringBuilder tmpfPIn_Para4Str, int tmpfPIn_Para4StrLen, StringBuilder tmpfPIn_Para5Str, int tmpfPIn_Para5StrLen, ref int tmpfPOut_CmdNum, StringBuilder tmpfPOut_Cmd1Str, ref int tmpfPOut_Cmd1StrLen, StringBuilder tmpfPOut_Cmd2Str, ref int tmpfPOut_Cmd2StrLen, StringBuilder tmpfPOut_Cmd3Str, ref int tmpfPOut_Cmd3StrLen, StringBuilder tmpfPOut_Cmd4Str, ref int tmpfPOut_Cmd4StrLen, StringBuilder tmpfPOut_Cmd5Str, ref int tmpfPOut_Cmd5StrLen)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmdByNo != null && GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmdByNo(tmpfCmdNo, tmpfToOpenPort, ref tmpfPOut_IsDone, tmpfPIn_ParaNum, tmpfPIn_Para1Str, tmpfPIn_Para1StrLen, tmpfPIn_Para2Str, tmpfPIn_Para2StrLen, tmpfPIn_Para3Str, tmpfPIn_Para3StrLen, tmpfPIn_Para4Str, tmpfPIn_Para4StrLen, tmpfPIn_Para5Str, tmpfPIn_Para5StrLen, ref tmpfPOut_CmdNum, tmpfPOut_Cmd1Str, ref tmpfPOut_Cmd1StrLen, tmpfPOut_Cmd2Str, ref tmpfPOut_Cmd2StrLen, tmpfPOut_Cmd3Str, ref tmpfPOut_Cmd3StrLen, tmpfPOut_Cmd4Str, ref tmpfPOut_Cmd4StrLen, tmpfPOut_Cmd5Str, ref tmpfPOut_Cmd5StrLen);
		}

		/// <summary>
		/// tmpfPIn_ParaNum is forwarded as given, and all five input buffers are always sent. A
		/// null parameter appends nothing and is sent as an empty string. All five outputs are
		/// copied back regardless of tmpfPOut_CmdNum, so any output the native side did not write
		/// comes back as an empty string.
		/// </summary>
		public static bool Cmds_BritetoExecuteCmdByNo(string tmpfCmdNo, bool tmpfToOpenPort, ref bool tmpfPOut_IsDone, int tmpfPIn_ParaNum, string tmpfPIn_Para1Str, int tmpfPIn_Para1StrLen, string tmpfPIn_Para2Str, int tmpfPIn_Para2StrLen, string tmpfPIn_Para3Str, int tmpfPIn_Para3StrLen, string tmpfPIn_Para4Str, int tmpfPIn_Para4StrLen, string tmpfPIn_Para5Str, int tmpfPIn_Para5StrLen, ref int tmpfPOut_CmdNum, ref string tmpfPOut_Cmd1Str, ref int tmpfPOut_Cmd1StrLen, ref string tmpfPOut_Cmd2Str, ref int tmpfPOut_Cmd2StrLen, ref string tmpfPOut_Cmd3Str, ref int tmpfPOut_Cmd3StrLen, ref string tmpfPOut_Cmd4Str, ref int tmpfPOut_Cmd4StrLen, ref string tmpfPOut_Cmd5Str, ref int tmpfPOut_Cmd5StrLen)
		{
			// The capacity of 256 applies only to the five output buffers. The command number and
			// the five parameters use default-capacity builders that grow to fit their input.
			int num = 256;
			StringBuilder stringBuilder = new StringBuilder();
			StringBuilder stringBuilder2 = new StringBuilder();
			StringBuilder stringBuilder3 = new StringBuilder();
			StringBuilder stringBuilder4 = new StringBuilder();
			StringBuilder stringBuilder5 = new StringBuilder();
			StringBuilder stringBuilder6 = new StringBuilder();
			StringBuilder stringBuilder7 = new StringBuilder(num);
			StringBuilder stringBuilder8 = new StringBuilder(num);
			StringBuilder stringBuilder9 = new StringBuilder(num);
			StringBuilder stringBuilder10 = new StringBuilder(num);
			StringBuilder stringBuilder11 = new StringBuilder(num);
			stringBuilder.Append(tmpfCmdNo);
			stringBuilder2.Append(tmpfPIn_Para1Str);
			stringBuilder3.Append(tmpfPIn_Para2Str);
			stringBuilder4.Append(tmpfPIn_Para3Str);
			stringBuilder5.Append(tmpfPIn_Para4Str);
			stringBuilder6.Append(tmpfPIn_Para5Str);
			bool result = GlobalCmdsVar.Call__Cmds_BritetoExecuteCmdByNo(stringBuilder, tmpfToOpenPort, ref tmpfPOut_IsDone, tmpfPIn_ParaNum, stringBuilder2, tmpfPIn_Para1StrLen, stringBuilder3, tmpfPIn_Para2StrLen, stringBuilder4, tmpfPIn_Para3StrLen, stringBuilder5, tmpfPIn_Para4StrLen, stringBuilder6, tmpfPIn_Para5StrLen, ref tmpfPOut_CmdNum, stringBuilder7, ref tmpfPOut_Cmd1StrLen, stringBuilder8, ref tmpfPOut_Cmd2StrLen, stringBuilder9, ref tmpfPOut_Cmd3StrLen, stringBuilder10, ref tmpfPOut_Cmd4StrLen, stringBuilder11, ref tmpfPOut_Cmd5StrLen);
			tmpfPOut_Cmd1Str = stringBuilder7.ToString();
			tmpfPOut_Cmd2Str = stringBuilder8.ToString();
			tmpfPOut_Cmd3Str = stringBuilder9.ToString();
			tmpfPOut_Cmd4Str = stringBuilder10.ToString();
			tmpfPOut_Cmd5Str = stringBuilder11.ToString();
			return result;
		}

		/// <summary>
		/// False means a missing export or a native false.
		/// </summary>
		public static bool Call__Cmds_ShowForm(StringBuilder tmpfPIn_FormName)
		{
			return GlobalCmdsVar.The_Delegate_Cmds_ShowForm != null && GlobalCmdsVar.The_Delegate_Cmds_ShowForm(tmpfPIn_FormName);
		}

		/// <summary>
		/// The form name is sent as a UTF-16 buffer sized to the name.
		/// </summary>
		public static bool Cmds_ShowForm(string tmpfPIn_FormName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(tmpfPIn_FormName);
			return GlobalCmdsVar.Call__Cmds_ShowForm(stringBuilder);
		}

		/// <summary>
		/// Resolves the exports behind the printer-name, path, permission, port, I/O and command
		/// wrappers. Cmds_SetPrinterDefName was already looked up in Action_LoadCmdsFunctions, so
		/// its block here looks up the same name again only if that lookup left the field null.
		/// </summary>
		private static void Action_LoadCmdsFunctions_01()
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetPrinterDefName == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetPrinterDefName = (GlobalCmdsVar.Delegate_Cmds_SetPrinterDefName)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetPrinterDefName", typeof(GlobalCmdsVar.Delegate_Cmds_SetPrinterDefName));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetPrinterBasName == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetPrinterBasName = (GlobalCmdsVar.Delegate_Cmds_SetPrinterBasName)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetPrinterBasName", typeof(GlobalCmdsVar.Delegate_Cmds_SetPrinterBasName));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetToolType == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetToolType = (GlobalCmdsVar.Delegate_Cmds_SetToolType)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetToolType", typeof(GlobalCmdsVar.Delegate_Cmds_SetToolType));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetOemCo == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetOemCo = (GlobalCmdsVar.Delegate_Cmds_SetOemCo)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetOemCo", typeof(GlobalCmdsVar.Delegate_Cmds_SetOemCo));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetOcBasePath == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetOcBasePath = (GlobalCmdsVar.Delegate_Cmds_GetOcBasePath)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetOcBasePath", typeof(GlobalCmdsVar.Delegate_Cmds_GetOcBasePath));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetOcBaseUserDefined01Path == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetOcBaseUserDefined01Path = (GlobalCmdsVar.Delegate_Cmds_GetOcBaseUserDefined01Path)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetOcBaseUserDefined01Path", typeof(GlobalCmdsVar.Delegate_Cmds_GetOcBaseUserDefined01Path));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_TrySetAppToReady == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_TrySetAppToReady = (GlobalCmdsVar.Delegate_Cmds_TrySetAppToReady)GlobalCmdsVar.CmdsDllInvoke("Cmds_TrySetAppToReady", typeof(GlobalCmdsVar.Delegate_Cmds_TrySetAppToReady));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetAppIsReady == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetAppIsReady = (GlobalCmdsVar.Delegate_Cmds_GetAppIsReady)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetAppIsReady", typeof(GlobalCmdsVar.Delegate_Cmds_GetAppIsReady));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_DoAfterInitPara_SetPermission == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_DoAfterInitPara_SetPermission = (GlobalCmdsVar.Delegate_Cmds_DoAfterInitPara_SetPermission)GlobalCmdsVar.CmdsDllInvoke("Cmds_DoAfterInitPara_SetPermission", typeof(GlobalCmdsVar.Delegate_Cmds_DoAfterInitPara_SetPermission));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetPermission_Ethernet_GetType == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetPermission_Ethernet_GetType = (GlobalCmdsVar.Delegate_Cmds_GetPermission_Ethernet_GetType)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetPermission_Ethernet_GetType", typeof(GlobalCmdsVar.Delegate_Cmds_GetPermission_Ethernet_GetType));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get = (GlobalCmdsVar.Delegate_Cmds_GetCommandHexStr_Ethernet_Get)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetCommandHexStr_Ethernet_Get", typeof(GlobalCmdsVar.Delegate_Cmds_GetCommandHexStr_Ethernet_Get));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetCommandResult_Ethernet_Get == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetCommandResult_Ethernet_Get = (GlobalCmdsVar.Delegate_Cmds_GetCommandResult_Ethernet_Get)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetCommandResult_Ethernet_Get", typeof(GlobalCmdsVar.Delegate_Cmds_GetCommandResult_Ethernet_Get));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_TransformBritetoName == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_TransformBritetoName = (GlobalCmdsVar.Delegate_Cmds_TransformBritetoName)GlobalCmdsVar.CmdsDllInvoke("Cmds_TransformBritetoName", typeof(GlobalCmdsVar.Delegate_Cmds_TransformBritetoName));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetPermissionByNo == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetPermissionByNo = (GlobalCmdsVar.Delegate_Cmds_GetPermissionByNo)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetPermissionByNo", typeof(GlobalCmdsVar.Delegate_Cmds_GetPermissionByNo));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetPermissionByNo == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetPermissionByNo = (GlobalCmdsVar.Delegate_Cmds_SetPermissionByNo)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetPermissionByNo", typeof(GlobalCmdsVar.Delegate_Cmds_SetPermissionByNo));
				Marshal.GetLastWin32Error();
			}
			// The callback-registration exports are only resolved here. The pointers themselves
			// reach the library later, through the Cmds_RegIo wrappers.
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoWriteData == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoWriteData = (GlobalCmdsVar.Delegate_Cmds_RegIoWriteData)GlobalCmdsVar.CmdsDllInvoke("Cmds_RegIoWriteData", typeof(GlobalCmdsVar.Delegate_Cmds_RegIoWriteData));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoIsPortOpen == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoIsPortOpen = (GlobalCmdsVar.Delegate_Cmds_RegIoIsPortOpen)GlobalCmdsVar.CmdsDllInvoke("Cmds_RegIoIsPortOpen", typeof(GlobalCmdsVar.Delegate_Cmds_RegIoIsPortOpen));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoOpenPort == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoOpenPort = (GlobalCmdsVar.Delegate_Cmds_RegIoOpenPort)GlobalCmdsVar.CmdsDllInvoke("Cmds_RegIoOpenPort", typeof(GlobalCmdsVar.Delegate_Cmds_RegIoOpenPort));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoClosePort == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoClosePort = (GlobalCmdsVar.Delegate_Cmds_RegIoClosePort)GlobalCmdsVar.CmdsDllInvoke("Cmds_RegIoClosePort", typeof(GlobalCmdsVar.Delegate_Cmds_RegIoClosePort));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoReadData == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoReadData = (GlobalCmdsVar.Delegate_Cmds_RegIoReadData)GlobalCmdsVar.CmdsDllInvoke("Cmds_RegIoReadData", typeof(GlobalCmdsVar.Delegate_Cmds_RegIoReadData));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_RegIoReadBuf == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_RegIoReadBuf = (GlobalCmdsVar.Delegate_Cmds_RegIoReadBuf)GlobalCmdsVar.CmdsDllInvoke("Cmds_RegIoReadBuf", typeof(GlobalCmdsVar.Delegate_Cmds_RegIoReadBuf));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_WriteData == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_WriteData = (GlobalCmdsVar.Delegate_Cmds_WriteData)GlobalCmdsVar.CmdsDllInvoke("Cmds_WriteData", typeof(GlobalCmdsVar.Delegate_Cmds_WriteData));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_ReadData == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_ReadData = (GlobalCmdsVar.Delegate_Cmds_ReadData)GlobalCmdsVar.CmdsDllInvoke("Cmds_ReadData", typeof(GlobalCmdsVar.Delegate_Cmds_ReadData));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_ReadBuf == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_ReadBuf = (GlobalCmdsVar.Delegate_Cmds_ReadBuf)GlobalCmdsVar.CmdsDllInvoke("Cmds_ReadBuf", typeof(GlobalCmdsVar.Delegate_Cmds_ReadBuf));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_IsPortOpen == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_IsPortOpen = (GlobalCmdsVar.Delegate_Cmds_IsPortOpen)GlobalCmdsVar.CmdsDllInvoke("Cmds_IsPortOpen", typeof(GlobalCmdsVar.Delegate_Cmds_IsPortOpen));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_OpenPort == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_OpenPort = (GlobalCmdsVar.Delegate_Cmds_OpenPort)GlobalCmdsVar.CmdsDllInvoke("Cmds_OpenPort", typeof(GlobalCmdsVar.Delegate_Cmds_OpenPort));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_ClosePort == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_ClosePort = (GlobalCmdsVar.Delegate_Cmds_ClosePort)GlobalCmdsVar.CmdsDllInvoke("Cmds_ClosePort", typeof(GlobalCmdsVar.Delegate_Cmds_ClosePort));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea = (GlobalCmdsVar.Delegate_Cmds_GetCommandHexStr_ByKey_WithArea)GlobalCmdsVar.CmdsDllInvoke("Cmds_GetCommandHexStr_ByKey_WithArea", typeof(GlobalCmdsVar.Delegate_Cmds_GetCommandHexStr_ByKey_WithArea));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmd_GetVal == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmd_GetVal = (GlobalCmdsVar.Delegate_Cmds_BritetoExecuteCmd_GetVal)GlobalCmdsVar.CmdsDllInvoke("Cmds_BritetoExecuteCmd_GetVal", typeof(GlobalCmdsVar.Delegate_Cmds_BritetoExecuteCmd_GetVal));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmdByNo == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_BritetoExecuteCmdByNo = (GlobalCmdsVar.Delegate_Cmds_BritetoExecuteCmdByNo)GlobalCmdsVar.CmdsDllInvoke("Cmds_BritetoExecuteCmdByNo", typeof(GlobalCmdsVar.Delegate_Cmds_BritetoExecuteCmdByNo));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_ShowForm == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_ShowForm = (GlobalCmdsVar.Delegate_Cmds_ShowForm)GlobalCmdsVar.CmdsDllInvoke("Cmds_ShowForm", typeof(GlobalCmdsVar.Delegate_Cmds_ShowForm));
				Marshal.GetLastWin32Error();
			}
		}

		/// <summary>
		/// The flag is marshaled as a 4-byte BOOL by default.
		/// </summary>
		public static void Cmds_SetIsDebug(bool tmpfIsDebug)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetIsDebug != null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetIsDebug(tmpfIsDebug);
			}
		}

		/// <summary>
		/// Same buffer pattern as Cmds_SetPrinterDefName. A null path sends an empty string.
		/// </summary>
		public static void Cmds_SetBaseDbgPath(string tmpfBaseDbgPath)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetBaseDbgPath != null)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				stringBuilder.Append(tmpfBaseDbgPath);
				GlobalCmdsVar.The_Delegate_Cmds_SetBaseDbgPath(stringBuilder);
				stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Same buffer pattern as Cmds_SetPrinterDefName, for the Cmds_SetLogFile export.
		/// </summary>
		public static void Cmds_SetLogFile(string tmpfLogFile)
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetLogFile != null)
			{
				StringBuilder stringBuilder = new StringBuilder(255);
				stringBuilder.Append(tmpfLogFile);
				GlobalCmdsVar.The_Delegate_Cmds_SetLogFile(stringBuilder);
				stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Resolves the exports behind Cmds_SetIsDebug, Cmds_SetBaseDbgPath and Cmds_SetLogFile,
		/// after every lookup in group _01.
		/// </summary>
		private static void Action_LoadCmdsFunctions_02()
		{
			if (GlobalCmdsVar.The_Delegate_Cmds_SetIsDebug == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetIsDebug = (GlobalCmdsVar.Delegate_Cmds_SetIsDebug)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetIsDebug", typeof(GlobalCmdsVar.Delegate_Cmds_SetIsDebug));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetBaseDbgPath == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetBaseDbgPath = (GlobalCmdsVar.Delegate_Cmds_SetBaseDbgPath)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetBaseDbgPath", typeof(GlobalCmdsVar.Delegate_Cmds_SetBaseDbgPath));
				Marshal.GetLastWin32Error();
			}
			if (GlobalCmdsVar.The_Delegate_Cmds_SetLogFile == null)
			{
				GlobalCmdsVar.The_Delegate_Cmds_SetLogFile = (GlobalCmdsVar.Delegate_Cmds_SetLogFile)GlobalCmdsVar.CmdsDllInvoke("Cmds_SetLogFile", typeof(GlobalCmdsVar.Delegate_Cmds_SetLogFile));
				Marshal.GetLastWin32Error();
			}
		}

		/// <summary>
		/// Action_LoadCmdsFunctions calls this last. Anything stored here in a public static
		/// delegate field would also be cleared by FreeCmdsDll.
		/// </summary>
		private static void Action_LoadCmdsFunctions_Test()
		{
		}

		/// <summary>
		/// Holds the full path from the most recent LoadCmdsDll call, even when that file was
		/// missing and nothing was loaded.
		/// </summary>
		public static string CmdsDllFile = "";

		/// <summary>
		/// LoadCmdsDll sets this to true after calling LoadLibrary and resolving the exports, and
		/// FreeCmdsDll sets it back to false. It is the only guard against loading twice or freeing
		/// a handle that was never loaded.
		/// </summary>
		public static bool CmdsDllHLoadIsY = false;

		/// <summary>
		/// Handle returned by GlobalCmnVar.LoadLibrary, read by CmdsDllInvoke and FreeCmdsDll. It
		/// is not reset on free, so its value is meaningful only while CmdsDllHLoadIsY is true.
		/// </summary>
		public static IntPtr CmdsDllH;

		/// <summary>
		/// Each delegate field from here on holds the wrapped export of the matching name, or null
		/// when the library is not loaded or lacks that export. The fields are public, so other
		/// code can read or replace them, and FreeCmdsDll clears them all.
		/// </summary>
		public static GlobalCmdsVar.Delegate_CmdsInit The_Delegate_CmdsInit;

		public static GlobalCmdsVar.Delegate_CmdsUnInit The_Delegate_CmdsUnInit;

		public static GlobalCmdsVar.Delegate_Cmds_SetPrinterDefName The_Delegate_Cmds_SetPrinterDefName;

		public static GlobalCmdsVar.Delegate_Cmds_SetPrinterBasName The_Delegate_Cmds_SetPrinterBasName;

		public static GlobalCmdsVar.Delegate_Cmds_SetToolType The_Delegate_Cmds_SetToolType;

		public static GlobalCmdsVar.Delegate_Cmds_SetOemCo The_Delegate_Cmds_SetOemCo;

		public static GlobalCmdsVar.Delegate_Cmds_GetOcBasePath The_Delegate_Cmds_GetOcBasePath;

		public static GlobalCmdsVar.Delegate_Cmds_GetOcBaseUserDefined01Path The_Delegate_Cmds_GetOcBaseUserDefined01Path;

		public static GlobalCmdsVar.Delegate_Cmds_TrySetAppToReady The_Delegate_Cmds_TrySetAppToReady;

		public static GlobalCmdsVar.Delegate_Cmds_GetAppIsReady The_Delegate_Cmds_GetAppIsReady;

		public static GlobalCmdsVar.Delegate_Cmds_DoAfterInitPara_SetPermission The_Delegate_Cmds_DoAfterInitPara_SetPermission;

		public static GlobalCmdsVar.Delegate_Cmds_GetPermission_Ethernet_GetType The_Delegate_Cmds_GetPermission_Ethernet_GetType;

		public static GlobalCmdsVar.Delegate_Cmds_GetCommandHexStr_Ethernet_Get The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get;

		public static GlobalCmdsVar.Delegate_Cmds_GetCommandResult_Ethernet_Get The_Delegate_Cmds_GetCommandResult_Ethernet_Get;

		public static GlobalCmdsVar.Delegate_Cmds_TransformBritetoName The_Delegate_Cmds_TransformBritetoName;

		public static GlobalCmdsVar.Delegate_Cmds_GetPermissionByNo The_Delegate_Cmds_GetPermissionByNo;

		public static GlobalCmdsVar.Delegate_Cmds_SetPermissionByNo The_Delegate_Cmds_SetPermissionByNo;

		public static GlobalCmdsVar.Delegate_Cmds_RegIoWriteData The_Delegate_Cmds_RegIoWriteData;

		public static GlobalCmdsVar.Delegate_Cmds_RegIoIsPortOpen The_Delegate_Cmds_RegIoIsPortOpen;

		public static GlobalCmdsVar.Delegate_Cmds_RegIoOpenPort The_Delegate_Cmds_RegIoOpenPort;

		public static GlobalCmdsVar.Delegate_Cmds_RegIoClosePort The_Delegate_Cmds_RegIoClosePort;

		public static GlobalCmdsVar.Delegate_Cmds_RegIoReadData The_Delegate_Cmds_RegIoReadData;

		public static GlobalCmdsVar.Delegate_Cmds_RegIoReadBuf The_Delegate_Cmds_RegIoReadBuf;

		/// <summary>
		/// Raw byte I/O exports. Their wrappers take byte arrays instead of StringBuilder buffers.
		/// </summary>
		public static GlobalCmdsVar.Delegate_Cmds_WriteData The_Delegate_Cmds_WriteData;

		public static GlobalCmdsVar.Delegate_Cmds_ReadData The_Delegate_Cmds_ReadData;

		public static GlobalCmdsVar.Delegate_Cmds_ReadBuf The_Delegate_Cmds_ReadBuf;

		public static GlobalCmdsVar.Delegate_Cmds_IsPortOpen The_Delegate_Cmds_IsPortOpen;

		public static GlobalCmdsVar.Delegate_Cmds_OpenPort The_Delegate_Cmds_OpenPort;

		public static GlobalCmdsVar.Delegate_Cmds_ClosePort The_Delegate_Cmds_ClosePort;

		public static GlobalCmdsVar.Delegate_Cmds_GetCommandHexStr_ByKey_WithArea The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea;

		public static GlobalCmdsVar.Delegate_Cmds_BritetoExecuteCmd_GetVal The_Delegate_Cmds_BritetoExecuteCmd_GetVal;

		public static GlobalCmdsVar.Delegate_Cmds_BritetoExecuteCmdByNo The_Delegate_Cmds_BritetoExecuteCmdByNo;

		public static GlobalCmdsVar.Delegate_Cmds_ShowForm The_Delegate_Cmds_ShowForm;

		public static GlobalCmdsVar.Delegate_Cmds_SetIsDebug The_Delegate_Cmds_SetIsDebug;

		public static GlobalCmdsVar.Delegate_Cmds_SetBaseDbgPath The_Delegate_Cmds_SetBaseDbgPath;

		public static GlobalCmdsVar.Delegate_Cmds_SetLogFile The_Delegate_Cmds_SetLogFile;

		/// <summary>
		/// Every delegate type here uses StdCall, which must match how the library's exports are
		/// declared. A mismatch corrupts the stack in a 32-bit process; on x64 the convention is
		/// ignored.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void Delegate_CmdsInit();

		/// <summary>
		/// No CharSet is given because this delegate has no string parameters.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void Delegate_CmdsUnInit();

		/// <summary>
		/// CharSet.Unicode makes each StringBuilder cross as a UTF-16 buffer, and the builder's
		/// capacity sets how much room the native side gets.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetPrinterDefName(StringBuilder tmpfPrinterDefName);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetPrinterBasName(StringBuilder tmpfPrinterBasName);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetToolType(StringBuilder tmpfToolType);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetOemCo(StringBuilder tmpfToolType);

		/// <summary>
		/// ref bool marshals as a pointer to a 4-byte BOOL.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_GetOcBasePath(ref bool tmpfRes, StringBuilder tmpfOcBasePath);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_GetOcBaseUserDefined01Path(ref bool tmpfRes, StringBuilder tmpfPath);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_TrySetAppToReady();

		/// <summary>
		/// bool return values here and below use the default 4-byte Win32 BOOL marshaling.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_GetAppIsReady();

		/// <summary>
		/// No CharSet is given because neither this delegate nor the next one has string
		/// parameters.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void Delegate_Cmds_DoAfterInitPara_SetPermission();

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate int Delegate_Cmds_GetPermission_Ethernet_GetType();

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int Delegate_Cmds_GetCommandHexStr_Ethernet_Get(StringBuilder tmpfP_Buffer, int tmpfBufOffset, int tmpfBufLen, ref int tmpfBufExpectLen);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_GetCommandResult_Ethernet_Get(StringBuilder tmpfP_CmdRes, StringBuilder tmpfP_EthVer, StringBuilder tmpfP_EthIp, StringBuilder tmpfP_EthSubnetmask, StringBuilder tmpfP_EthGateway, StringBuilder tmpfP_EthMac, ref bool tmpfDhcpIsY);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_TransformBritetoName(StringBuilder tmpfP_BritetoNIn, StringBuilder tmpfP_BritetoNOut);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int Delegate_Cmds_GetPermissionByNo(StringBuilder tmpfP_PmsNo, ref bool tmpfRes, StringBuilder tmpfP_PmsDesc);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_SetPermissionByNo(StringBuilder tmpfPIn_PmsNo, int tmpfPIn_PmsRes);

		/// <summary>
		/// Callback pointers cross as raw IntPtr values with no marshaling, so CharSet has no
		/// effect on them.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoWriteData(IntPtr tmpfCallBackFunWriteData);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoIsPortOpen(IntPtr tmpfCallBackFunIsPortOpen);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoOpenPort(IntPtr tmpfCallBackFunOpenPort);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoClosePort(IntPtr tmpfCallBackFunClosePort);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoReadData(IntPtr tmpfCallBackFunReadData);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoReadBuf(IntPtr tmpfCallBackFunReadBuf);

		/// <summary>
		/// byte[] crosses as a pointer to the pinned elements, and CharSet does not affect it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_WriteData(byte[] tmpfPByte1, int tmpfPByteLen1);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ReadData(byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ReadBuf(byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_IsPortOpen();

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_OpenPort(ref int tmpfPOut_State1);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ClosePort(ref int tmpfPOut_State1);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int Delegate_Cmds_GetCommandHexStr_ByKey_WithArea(int tmpfIn_KeyType, StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, StringBuilder tmpfPOut_CommandHexStr, ref int tmpfPOut_CommandHexStrLen);

		/// <summary>
		/// tmpfToOpenPort is passed by value as a 4-byte BOOL as well.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_BritetoExecuteCmd_GetVal(ref bool tmpfPOut_IsDone, bool tmpfToOpenPort, int tmpfIn_KeyType, StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, int tmpfIn_TryTimeMax, int tmpfIn_WaitTimeOfPerTry, StringBuilder tmpfPOut_ResStr, ref int tmpfPOut_ResStrLen);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_BritetoExecuteCmdByNo(StringBuilder tmpfCmdNo, bool tmpfToOpenPort, ref bool tmpfPOut_IsDone, int tmpfPIn_ParaNum, StringBuilder tmpfPIn_Para1Str, int tmpfPIn_Para1StrLen, StringBuilder tmpfPIn_Para2Str, int tmpfPIn_Para2StrLen, StringBuilder tmpfPIn_Para3Str, int tmpfPIn_Para3StrLen, StringBuilder tmpfPIn_Para4Str, int tmpfPIn_Para4StrLen, StringBuilder tmpfPIn_Para5Str, int tmpfPIn_Para5StrLen, ref int tmpfPOut_CmdNum, StringBuilder tmpfPOut_Cmd1Str, ref int tmpfPOut_Cmd1StrLen, StringBuilder tmpfPOut_Cmd2Str, ref int tmpfPOut_Cmd2StrLen, StringBuilder tmpfPOut_Cmd3Str, ref int tmpfPOut_Cmd3StrLen, StringBuilder tmpfPOut_Cmd4Str, ref int tmpfPOut_Cmd4StrLen, StringBuilder tmpfPOut_Cmd5Str, ref int tmpfPOut_Cmd5StrLen);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ShowForm(StringBuilder tmpfPIn_FormName);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetIsDebug(bool tmpfIsDebug);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetBaseDbgPath(StringBuilder tmpfBaseDbgPath);

		/// <summary>
		/// The parameter is named tmpfBaseDbgPath, but the delegate is bound to the Cmds_SetLogFile
		/// export. Only the parameter's position and type matter for marshaling.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetLogFile(StringBuilder tmpfBaseDbgPath);
	}
}
