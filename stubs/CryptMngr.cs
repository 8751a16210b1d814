// Stand-in for the native crypt manager COM component, which can't be had here: it raises the
// events on an advised sink by DispId, as the component does.
namespace RenteVik
{
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public class CryptMngr
    {
        private object sink;

        public void Advise(object sink)
        {
            this.sink = sink;
        }

        public void Raise(int dispId, int msg, int data)
        {
            MethodInfo method = sink.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .FirstOrDefault(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
            method?.Invoke(sink, new object[] { msg, data });
        }
    }
}
