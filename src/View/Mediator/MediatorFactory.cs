/*
 * Static factory for the view's mediators. A FormCallMediator is built from a ControllerManager
 * and an existing OperationMediator, so the OperationMediator must be created first.
 */
using System.Windows.Forms;
using SolarStationMonitor.Controller;

namespace SolarStationMonitor.View.Mediator
{
    class MediatorFactory
    {
        public static FormCallMediator CreateFormCallMediator(ControllerManager manager, OperationMediator operationMediator)
        {
            return new FormCallMediator(manager,operationMediator);
        }

        public static OperationMediator CreateOperationMediator()
        {
            return new OperationMediator();
        }
    }
}
