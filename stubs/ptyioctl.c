/* 替代品：Mono 6.8 的 SerialPort.Open() 在伪终端上失败（"Inappropriate ioctl for device"），
 * 因为伪终端对调制解调器线路的 ioctl（TIOCMGET/TIOCMSET）回答 ENOTTY。
 * 用 LD_PRELOAD 加载此库后，内核对这两个 ioctl 回答 ENOTTY 时，改为成功且不置任何线路。 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
