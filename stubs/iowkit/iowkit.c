/*
 * Stand-in for iowkit.dll, the driver of the IO-Warrior USB box (a device that can't be had here).
 * Built with gcc to libiowkit.so beside RaceControl.exe; Mono resolves DllImport("iowkit.dll") to it.
 * Only the functions RaceControl calls. The pin byte (bit set = light barrier interrupted) is read
 * as a number ("5", "0x05") from the file named by the environment variable IOWKIT_PINS; no such
 * file means no device. A report (byte 2 = pins) is returned only when the pins changed.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int iDevice;
static int iLastPins = -1;

static int ReadPins(void)
{
	const char *sPath = getenv("IOWKIT_PINS");
	FILE *f;
	int iPins = -1;

	if (sPath == NULL || (f = fopen(sPath, "r")) == NULL) return -1;
	if (fscanf(f, "%i", &iPins) != 1) iPins = 0;
	fclose(f);
	return iPins & 0xff;
}

void *IowKitOpenDevice(void)
{
	if (ReadPins() < 0) return NULL;
	iLastPins = -1;
	return &iDevice;
}

void IowKitCloseDevice(void *handle)
{
	(void)handle;
}

unsigned int IowKitGetProductId(void *handle)
{
	(void)handle;
	return 0x1500;	/* IOW40 */
}

int IowKitGetSerialNumber(void *handle, unsigned short *serial)
{
	const char *sSerial = "00001A2B";
	int i;

	(void)handle;
	for (i = 0; sSerial[i]; i++) serial[i] = (unsigned short)sSerial[i];	/* UTF-16 */
	serial[i] = 0;
	return 1;
}

unsigned int IowKitReadNonBlocking(void *handle, unsigned int numPipe, unsigned char *buffer, unsigned int length)
{
	int iPins = ReadPins();

	(void)handle;
	(void)numPipe;
	if (iPins < 0 || iPins == iLastPins || length < 3) return 0;
	iLastPins = iPins;
	memset(buffer, 0, length);
	buffer[2] = (unsigned char)iPins;
	return length;
}
