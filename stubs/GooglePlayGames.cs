// Stand-in for Google Play Games: Main.cs imports its namespaces and uses nothing in them.
namespace GooglePlayGames
{
	class Unused
	{
	}
}

namespace GooglePlayGames.BasicApi
{
	class Unused
	{
	}
}
