/*
 * Stand-in for Windows' user32.dll and kernel32.dll (the host operating system), not a rebuild of them.
 * Mono loads a [DllImport("user32.dll")] / ("kernel32.dll") as libuser32.so / libkernel32.so from beside
 * the program; the build compiles this one file into both. Each function the program imports is here and
 * answers as Windows does when it has nothing to do: no window animation, no message handled, no native
 * rich edit library to load (RichTextBoxTM then keeps Mono's own RichTextBox).
 */
#include <stddef.h>
#include <stdint.h>

/* user32: AnimateWindow(hwnd, time, flags) — the window is shown or hidden by Windows Forms itself */
int AnimateWindow(void *hwnd, int time, int flags) { return 1; }

/* user32: SendMessage in both forms the program declares (int lParam, string lParam): no native window handles it */
intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { return 0; }

/* user32: ReleaseCapture() — Mono's windows hold no native capture */
int ReleaseCapture(void) { return 1; }

/* user32: SwitchToThisWindow(hwnd, altTab) — nothing to switch to outside Windows Forms */
void SwitchToThisWindow(void *hwnd, int altTab) { }

/* kernel32: LoadLibrary(name) — there is no msftedit.dll here, so NULL, as Windows answers for a missing library */
void *LoadLibrary(const void *name) { return NULL; }
void *LoadLibraryW(const void *name) { return NULL; }
