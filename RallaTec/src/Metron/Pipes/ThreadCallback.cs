/*
 * Declares two void delegates that take a string, the second also taking a sender object.
 */
namespace RallaTec.Metron.Pipes
{
    public delegate void ThreadCallback(string s);
    public delegate void ThreadCallback2(string s, object Sender);
}
