/* Stand-in for NVDA's controller client library (nvdaControllerClient.dll): NVDA is a Windows
   screen reader and can't run here. It answers that NVDA is running, and writes each text it is
   asked to speak as a UTF-8 line to standard output, or appends it to the file named by the
   environment variable NVDA_STUB_LOG. */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

int nvdaController_testIfRunning(void)
{
    return 0;
}

int nvdaController_speakText(const uint16_t *text)
{
    const char *name = getenv("NVDA_STUB_LOG");
    FILE *out = name ? fopen(name, "a") : stdout;
    if (out == NULL)
        return 1;
    for (; *text; text++)
    {
        uint32_t c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++text - 0xDC00);
        if (c < 0x80)
            fputc(c, out);
        else if (c < 0x800)
            fprintf(out, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(out, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(out, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
    fputc('\n', out);
    if (out == stdout)
        fflush(out);
    else
        fclose(out);
    return 0;
}
