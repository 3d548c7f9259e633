/*
 * Stand-in for the user's function DLL (function.dll; libfunction.so under Mono), which the
 * program calls when Use DLL Function is ticked. The user's own DLL can't be had here, so this
 * one exports the same two functions for a real test function: Rastrigin's, whose minimum 0 lies
 * at (0, 0).
 */
#include <math.h>

#define PI 3.14159265358979323846
#define RANGE 5.12
#define STEPS 512

double function(double x, double y)
{
    return 20.0 + x * x - 10.0 * cos(2.0 * PI * x) + y * y - 10.0 * cos(2.0 * PI * y);
}

/* The x and y ranges of the test function, and the z range it takes over them, found on a grid. */
void function_parameters(double *x_max, double *x_min, double *y_max, double *y_min, double *z_max, double *z_min)
{
    int i, j;

    *x_max = RANGE;
    *x_min = -RANGE;
    *y_max = RANGE;
    *y_min = -RANGE;
    *z_max = *z_min = function(-RANGE, -RANGE);
    for (i = 0; i <= STEPS; i++) {
        for (j = 0; j <= STEPS; j++) {
            double z = function(-RANGE + 2.0 * RANGE * i / STEPS, -RANGE + 2.0 * RANGE * j / STEPS);
            if (z > *z_max) *z_max = z;
            if (z < *z_min) *z_min = z;
        }
    }
}
