/* Stand-in for the modem lines of a real serial port (LD_PRELOAD library).
   Mono's SerialPort.Open() sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC;
   a pseudo-terminal refuses these with ENOTTY ("Inappropriate ioctl for device").
   This lets exactly those four succeed when the device refuses them (TIOCMGET reports
   no lines set); every other call passes through unchanged.
   Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
   Use:   LD_PRELOAD=/work/main/stubs/ptyshim.so mono Program.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
   static int (*real_ioctl)(int, unsigned long, void *);
   va_list ap;
   void *arg;
   int rc;

   va_start(ap, request);
   arg = va_arg(ap, void *);
   va_end(ap);
   if (!real_ioctl)
      real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
   rc = real_ioctl(fd, request, arg);
   if (rc == -1 && errno == ENOTTY &&
       (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
   {
      if (request == TIOCMGET && arg)
         *(int *)arg = 0;
      errno = 0;
      return 0;
   }
   return rc;
}
