/* Stand-in for a null-modem cable's modem lines, for mono's SerialPort on a pseudo-terminal.
   A pty has no modem lines: ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there with ENOTTY and
   SerialPort.Open throws "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this lets exactly
   those requests succeed when they fail with ENOTTY (TIOCMGET reports no line set); all else passes on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int p_fd, unsigned long p_request, ...)
{
  static int (*fRealIoctl)(int, unsigned long, void *);
  va_list args;
  void *arg;
  int result;

  va_start(args, p_request);
  arg = va_arg(args, void *);
  va_end(args);
  if (!fRealIoctl)
    fRealIoctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
  result = fRealIoctl(p_fd, p_request, arg);
  if (result == -1 && errno == ENOTTY
      && (p_request == TIOCMGET || p_request == TIOCMSET || p_request == TIOCMBIS || p_request == TIOCMBIC))
  {
    if (p_request == TIOCMGET)
      *(int *)arg = 0;
    errno = 0;
    return 0;
  }
  return result;
}
