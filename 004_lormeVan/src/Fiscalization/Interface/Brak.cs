/*
 * An IKasa implementation that reaches no printer: each call returns an error Message saying the
 * fiscal printer is not connected.
 */
using System.Collections.Generic;

namespace lormeVan.Fiscalization.Interface
{
    class Brak: IKasa
    {
        /// <summary>
        /// The parameters and receipt lines are ignored, so nothing is printed.
        /// </summary>
        public Message AddReceipt(Parametr param, List<Line> lines)
        {
            return new Message { Error = true, Msg = "Brak połączenia z drukarką fiskalną." };
        }

        public Message CheckConnection(Parametr param)
        {
            return new Message { Error = true, Msg = "Brak połączenia z drukarką fiskalną." };
        }
    }
}
