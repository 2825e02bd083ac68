// Stand-in for Chilkat, which no registry serves: a call running in the background (see Global for the licence check):
// the properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Task
    {
        public dynamic LastErrorText { get; set; }

        public dynamic ResultErrorText { get; set; }

        public dynamic Run(params object[] args)
        {
            throw Unavailable.Member("Task.Run");
        }

        public dynamic Status { get; set; }

        public dynamic StatusInt { get; set; }

        public dynamic TaskSuccess { get; set; }

        public dynamic Wait(params object[] args)
        {
            throw Unavailable.Member("Task.Wait");
        }
    }
}
