using System.Reflection;
using WindowsFormsApplication1;
using Xunit;

// The forms share one display and one thread's message queue: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The form's controls, fields and handlers are private: the tests reach them by name.
    /// </summary>
    static class FormAccess
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(this fHlavni form, string name)
        {
            return (T)typeof(fHlavni).GetField(name, Private).GetValue(form);
        }

        public static void Call(this fHlavni form, string handler, params object[] args)
        {
            typeof(fHlavni).GetMethod(handler, Private).Invoke(form, args);
        }
    }
}
