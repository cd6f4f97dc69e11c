/*
 * Brings a given window to the front from a thread that may not own the foreground.
 * ForceForegroundWindow compares the foreground window's thread with the calling thread. When they
 * differ, it attaches their input states, sends a synthetic left Windows key press and release
 * through SendLeftWindowsKey, raises and shows the window, and then detaches. The private structs
 * mirror the Win32 INPUT layout that SendInput expects.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace CyvoLin.Components.WorkstationCoordinator
{
    public class WinformHelper
    {
		/// <summary>
		/// Explicit layout with every member at offset 0 overlays the three input kinds as a union,
		/// so the struct is as large as its largest member and INPUT matches the native size.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
        private struct MOUSEKEYBDHARDWAREINPUT
        {
            //Mouse
            [FieldOffset(0)]
            public MOUSEINPUT Mouse;

            //Keyboard
            [FieldOffset(0)]
            public KEYBDINPUT Keyboard;

            //Hardware
            [FieldOffset(0)]
            public HARDWAREINPUT Hardware;
        }
        private struct HARDWAREINPUT
        {
            public uint Msg;
            public ushort ParamL;
            public ushort ParamH;
        }
        private struct KEYBDINPUT
        {
            public ushort KeyCode;
            public ushort Scan;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }
        private struct MOUSEINPUT
        {
            public int X;
            public int Y;
            public uint MouseData;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }
        private struct INPUT
        {        
            public uint Type; // 0 = INPUT_MOUSE, 1 = INPUT_KEYBOARD, 2 = INPUT_HARWARE
            public MOUSEKEYBDHARDWAREINPUT Data;
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);
        [DllImport("kernel32.dll")]
        static extern uint GetCurrentThreadId();
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")]
        static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach);
        [DllImport("user32.dll", SetLastError = true)]
        static extern bool BringWindowToTop(IntPtr hWnd);
        [DllImport("user32.dll", SetLastError = true)]
        static extern bool BringWindowToTop(HandleRef hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);
        [DllImport("user32.dll", SetLastError = true)]
        static extern uint SendInput(uint numberOfInputs, INPUT[] inputs, int sizeOfInputStructure);
        
        /// <summary>
        /// Standard ShowWindow command values, passed in as nCmdShow.
        /// </summary>
        public static uint SW_SHOW { get { return 5; } }
        public static uint SW_MAXIMIZE { get { return 3; } }

        public static void ForceForegroundWindow(IntPtr hWnd, uint nCmdShow)
        {
            // The IntPtr.Zero overload returns only the thread id and does not report the process
            // id.
            uint foreThread = GetWindowThreadProcessId(GetForegroundWindow(), IntPtr.Zero);
            uint appThread = GetCurrentThreadId();

            if (foreThread != appThread)
            {
            	AttachThreadInput(foreThread, appThread, true);
            	SendLeftWindowsKey();
            	BringWindowToTop(hWnd);
            	ShowWindow(hWnd, nCmdShow);
            	// Detaching only after ShowWindow keeps the two threads' input state shared for
            	// both calls; none of these calls has its return value checked.
            	AttachThreadInput(foreThread, appThread, false);
            }
            else
            {//No need to detach threads since we are attached to ourself
            	BringWindowToTop(hWnd);
            	ShowWindow(hWnd, nCmdShow);
            }
        }

        private static void SendLeftWindowsKey()
        {
            // Holds one key-down event and one key-up event, sent together in a single SendInput
            // call.
            INPUT[] input = new INPUT[2];

            //Left Windows Key Down
            input[0].Type = 1;
			      input[0].Data.Keyboard = new KEYBDINPUT();
            // 91 is the virtual-key code of the left Windows key.
            input[0].Data.Keyboard.KeyCode = 91;
            input[0].Data.Keyboard.Scan = 0;
            input[0].Data.Keyboard.Flags = 0;
            input[0].Data.Keyboard.Time = 0;
            input[0].Data.Keyboard.ExtraInfo = IntPtr.Zero;

            //Left Windows Key up
            input[1].Type = 1;
            input[1].Data.Keyboard = new KEYBDINPUT();
            input[1].Data.Keyboard.KeyCode = 91;
            input[1].Data.Keyboard.Scan = 0;
            // Flag 2 marks a key release, while the key-down event uses 0.
            input[1].Data.Keyboard.Flags = 2;
            input[1].Data.Keyboard.Time = 0;
            input[1].Data.Keyboard.ExtraInfo = IntPtr.Zero;

            // The size argument must equal the native INPUT size; Marshal.SizeOf computes it from
            // the struct layouts above.
            SendInput(2, input, Marshal.SizeOf(typeof(INPUT)));
        }
    }

}
