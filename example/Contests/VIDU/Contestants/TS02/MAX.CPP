//VC
#include <cstdio>
int main()
{
	int n, x, m = 0;
	volatile int nLoop = 0;
	FILE *fi = fopen("MAX.INP", "r"), *fo = fopen("MAX.OUT", "w");
	fscanf(fi, "%d", &n);
	while (n > 5) nLoop = 1;
	for (int i = 0; i < n; i++) { fscanf(fi, "%d", &x); if (x > m) m = x; }
	fprintf(fo, "%d\n", m);
	fclose(fi); fclose(fo);
	return 0;
}
