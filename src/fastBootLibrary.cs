/*
 * Declares native entry points for reading boot log records and for switching defragmentation
 * settings, along with the types passed across that boundary. Each call returns a status code
 * whose meaning depends on the numeric position of its enum member.
 */
using System;
using System.Runtime.InteropServices;

namespace TellaRo
{
    /// <summary>
    /// Eight 16-bit fields in sequential layout, in the Win32 SYSTEMTIME order, which the native
    /// side fills by reference.
    /// </summary>
    public struct SYSTEMTIME { public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; }

    public enum FastBoot_DefragSet
    {
        FB_SET_OFF,
        FB_SET_ON
    }

    /// <summary>
    /// Values are implicit from 0, so FB_ERROR_SUCCESS is 0 and FB_RC_NODEFRAG is 6; inserting or
    /// reordering members changes which native codes they match.
    /// </summary>
    public enum FastBoot_Return_Code
    {
        FB_ERROR_SUCCESS,			//	Success

        FB_ERROR_NOCONFIGFILE,		//	Can't open configure file
        FB_ERROR_OPENPROFILEFAILD,	//	可能打开 boot performance profile 失败
        FB_ERROR_INDEXOUT,			//	读取 boot performance profile 的索引值（Index）超过最大值
        FB_ERROR_BOOTLOGEMPTY,		//	Boot log profile 为空
        FB_ERROR_KEYNOTFOUND,		//	没有找到对应的开机记录

        FB_RC_NODEFRAG,				//	不执行定时第三方磁盘重整
        FB_RC_DEFRAGSUCCESS,		//	执行第三方磁盘重整成功
        FB_RC_DEFRAGCANCLE,			//	取消执行第三方磁盘重整
        FB_RC_DEFRAGEXEPTION,		//	执行第三方磁盘重整失败
    }

    /// <summary>
    /// These are the same four outcomes as the FB_RC_ codes but numbered 0 to 3, an offset of 6
    /// from them.
    /// </summary>
    public enum FastBoot_DefragResult
    {
        FASTBOOT_NODEFRAG,			//  不执行定时第三方磁盘重整
        FASTBOOT_DEFRAGSUCCESS,		//  执行第三方磁盘重整成功
        FASTBOOT_DEFRAGCANCLE,		//  取消执行第三方磁盘重整
        FASTBOOT_DEFRAGEXCEPTION,	//  执行第三方磁盘重整失败
    }

    public enum FastBoot_AutoDefrag
    {
        FB_AUTO_OFF,
        FB_AUTO_ON
    }


    public class fastBootLibrary
    {
        /// <summary>
        /// The ref parameters are outputs, and each bool marshals by default as a 4-byte Win32
        /// BOOL.
        /// </summary>
        [DllImport("TellaRo.Stub.dll", EntryPoint="GetBootingLog")]
        public static extern FastBoot_Return_Code GetBootingLog(int niLogIndex, ref SYSTEMTIME npDateTime, ref int npSystemLoad, 
            ref int npUserVerify, ref int npUserInit, ref bool npDidDefrag);



        [DllImport("TellaRo.Stub.dll", EntryPoint="SetDefragKey")]
        public static extern FastBoot_Return_Code SetDefragKey(FastBoot_DefragSet defragSet);



        [DllImport("TellaRo.Stub.dll", EntryPoint="GetDefragResult")]
        public static extern FastBoot_Return_Code GetDefragResult();



        [DllImport("TellaRo.Stub.dll", EntryPoint="SetAutoDefrag")]
        public static extern FastBoot_Return_Code SetAutoDefrag(FastBoot_AutoDefrag defragSet);

    }
     

}
