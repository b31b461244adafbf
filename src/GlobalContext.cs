/// <summary>
/// Holds a current and a user MyContext, plus flag bits that start at zero.
/// </summary>
public class GlobalContext
{
	public MyContext cur;
	public MyContext UserContext;
	public uint flags;

	public GlobalContext()
	{
		cur = new MyContext();
		UserContext = new MyContext();
		flags = 0u;
	}
}
