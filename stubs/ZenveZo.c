/* Stand-in for ZenveZo.dll, the GPU and display helper that only Windows and the laptop's driver
 * give. Built into libZenveZo.so beside ZenveZo.exe (see NativeStandIns.targets and README).
 * The GPU's name and load come from ZENVEZO_GPU_NAME and ZENVEZO_GPU_LOAD: with no name no GPU
 * is reported, with no load the reading fails with -1. The scaling starts at ZENVEZO_SCALING,
 * else 100. The gamma ramp is computed and printed, not sent to a display. */
#include <stdio.h>
#include <stdlib.h>

#define RAMP 256

static int scaling = -1;
static unsigned short initialRamp[3][RAMP];
static unsigned short currentRamp[3][RAMP];

int WelvarenNV_Initialize(void) { return 0; }

int WelvarenNV_GPUCount(void) { return getenv("ZENVEZO_GPU_NAME") ? 1 : 0; }

int WelvarenNV_GPUxGetHandle(int gpu) { return gpu + 1; }

char WelvarenNV_GPUxFullNameByChar(int pos)
{
	const char *name = getenv("ZENVEZO_GPU_NAME");
	int i;
	if (!name) return 0;
	for (i = 0; i < pos; i++) {
		if (name[i] == 0) return 0;
	}
	return name[pos];
}

int WelvarenNV_GPUxUtilization(void)
{
	const char *load = getenv("ZENVEZO_GPU_LOAD");
	return load ? atoi(load) : -1;
}

int grabMainScreen(void)
{
	if (scaling < 0) {
		const char *start = getenv("ZENVEZO_SCALING");
		scaling = start ? atoi(start) : 100;
	}
	return scaling;
}

void setMainScreenScaling(unsigned int value)
{
	scaling = (int)value;
	printf("setMainScreenScaling %u\n", value);
	fflush(stdout);
}

void initMainGAMMARAMP(void)
{
	int c, i;
	for (c = 0; c < 3; c++) {
		for (i = 0; i < RAMP; i++) {
			initialRamp[c][i] = (unsigned short)(i * 257);
			currentRamp[c][i] = initialRamp[c][i];
		}
	}
}

void adjustMainGAMMARAMP(float Rx, float Gx, float Bx, float brightness)
{
	float factor[3];
	int c, i;
	factor[0] = Rx; factor[1] = Gx; factor[2] = Bx;
	for (c = 0; c < 3; c++) {
		for (i = 0; i < RAMP; i++) {
			float v = initialRamp[c][i] * factor[c] * brightness;
			currentRamp[c][i] = (unsigned short)(v > 65535.0f ? 65535.0f : v);
		}
	}
	printf("adjustMainGAMMARAMP R=%.2f G=%.2f B=%.2f brightness=%.2f top R=%u G=%u B=%u\n",
		Rx, Gx, Bx, brightness, currentRamp[0][RAMP - 1], currentRamp[1][RAMP - 1], currentRamp[2][RAMP - 1]);
	fflush(stdout);
}
