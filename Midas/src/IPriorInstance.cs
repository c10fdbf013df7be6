using System.ServiceModel;

namespace Midas
{
    /// <summary>
    /// The contract that the running instance of the program serves on its named pipe: a second
    /// start hands its arguments over through Signal and ends.
    /// </summary>
    [ServiceContract]
    public interface IPriorInstance
    {
        [OperationContract]
        void Signal(string[] parameters);

        int Run();
    }
}
