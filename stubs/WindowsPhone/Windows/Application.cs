// Stand-in for Silverlight's System.Windows.Application: the running application object.
namespace System.Windows
{
    public partial class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }
    }
}
