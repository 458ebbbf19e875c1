#include <fstream>
int main()
{
	long long a, b;
	std::ifstream fi("SUM.INP");
	std::ofstream fo("SUM.OUT");
	fi >> a >> b;
	fo << a + b << std::endl;
	return 0;
}
