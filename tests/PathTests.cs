using Square.OkIO;
using Xunit;

public class PathTests
{
}
