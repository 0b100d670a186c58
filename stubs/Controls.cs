// Stands in for the web runtime's controls (the runtime is not to be had here): the type alone, as no member of it is called.
namespace Ramco.VW.RT.Web.Controls
{
	public interface IControl
	{
	}
}
