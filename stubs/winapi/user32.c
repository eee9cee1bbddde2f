/*
 * Stand-in for the Windows DLL user32.dll (GetKeyState) on Linux/Mono, for
 * [DllImport("user32.dll")] short GetKeyState(int nVirtKey) in Selector.WndStartUp,
 * CreatorT2.NativeMethods, SettingDevice and GroupKonfigDragAndDrop. Built as libuser32.so
 * (see winapi.targets), linked with libX11. Only this function.
 *
 * Reads the key's real state from the X display the program runs on ($DISPLAY, opened once).
 * Like Windows it returns the key's state byte sign-extended to a SHORT: 0x80 while the key is
 * down (so -128, or -127 with the toggle bit), low bit the toggle state, flipped on each new
 * press seen here (a press between two calls that is not seen by either does not flip it).
 * Without a display, or for a virtual-key code not mapped below, it returns 0.
 * Mapped: VK_SHIFT/CONTROL/MENU (0x10-0x12, either side), VK_L/RSHIFT, VK_L/RCONTROL,
 * VK_L/RMENU (0xA0-0xA5), VK_CAPITAL (0x14), '0'-'9' (0x30-0x39), 'A'-'Z' (0x41-0x5A).
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>

static Display *dpy;
static int tried;
static unsigned char was_down[256], toggled[256];

static int sym_down(const char keys[32], KeySym sym)
{
    KeyCode kc = XKeysymToKeycode(dpy, sym);
    return kc != 0 && (keys[kc / 8] & (1 << (kc % 8))) != 0;
}

short GetKeyState(int nVirtKey)
{
    char keys[32];
    KeySym a = NoSymbol, b = NoSymbol;
    int vk = nVirtKey & 0xFF, down;

    if (!tried) {
        tried = 1;
        dpy = XOpenDisplay(NULL);
    }
    if (!dpy) return 0;

    if (vk >= 'A' && vk <= 'Z') a = XK_a + (vk - 'A');
    else if (vk >= '0' && vk <= '9') a = XK_0 + (vk - '0');
    else switch (vk) {
        case 0x10: a = XK_Shift_L;   b = XK_Shift_R;   break; /* VK_SHIFT */
        case 0x11: a = XK_Control_L; b = XK_Control_R; break; /* VK_CONTROL */
        case 0x12: a = XK_Alt_L;     b = XK_Alt_R;     break; /* VK_MENU */
        case 0x14: a = XK_Caps_Lock; break;                   /* VK_CAPITAL */
        case 0xA0: a = XK_Shift_L;   break;                   /* VK_LSHIFT */
        case 0xA1: a = XK_Shift_R;   break;                   /* VK_RSHIFT */
        case 0xA2: a = XK_Control_L; break;                   /* VK_LCONTROL */
        case 0xA3: a = XK_Control_R; break;                   /* VK_RCONTROL */
        case 0xA4: a = XK_Alt_L;     break;                   /* VK_LMENU */
        case 0xA5: a = XK_Alt_R;     break;                   /* VK_RMENU */
        default: return 0;
    }

    XQueryKeymap(dpy, keys);
    down = sym_down(keys, a) || (b != NoSymbol && sym_down(keys, b));
    if (down && !was_down[vk]) toggled[vk] ^= 1;
    was_down[vk] = (unsigned char)down;
    return (short)(signed char)((down ? 0x80 : 0) | toggled[vk]);
}
