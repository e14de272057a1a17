// Stand-in for the nexo business-object core seen through InsERT.Mox.BusinessObjects: an object's
// invalid data (IBusinessObject.InvalidData, the error records of its last save) and its unit of
// work (IGetUnitOfWork). The stand-in saves each object on its own, so an object's unit of work
// holds that object only.
using System.Collections.Generic;
using System.Linq;
using InsERT.Mox.BusinessObjects;
using InsERT.Mox.Validation;

namespace InsERT.Mox.BusinessObjects
{
    public partial interface IBusinessObject
    {
        IEnumerable<ITypedDataErrorInfo> InvalidData { get; }
    }

    public partial interface IUnitOfWork
    {
        IEnumerable<object> Participants { get; }
    }

    public partial interface IGetUnitOfWork
    {
        IUnitOfWork UnitOfWork { get; }
    }

    public partial class UnitOfWork : IUnitOfWork
    {
        private readonly List<object> participants = new List<object>();

        public UnitOfWork(params object[] uczestnicy)
        {
            participants.AddRange(uczestnicy);
        }

        public IEnumerable<object> Participants => participants;
    }
}

namespace InsERT.Mox.Validation
{
    public partial interface ITypedDataErrorInfo
    {
        /// <summary>Errors of the entity as a whole (those naming no member).</summary>
        IEnumerable<IDataError> Errors { get; }
    }

    public partial class TypedDataErrorInfo
    {
        public IEnumerable<IDataError> Errors => MemberErrors.Where(g => !g.Any()).Select(g => g.Key).ToList();
    }
}

namespace InsERT.Mox.ObiektyBiznesowe
{
    public abstract partial class ObiektBiznesowy<TDane> : IBusinessObject, IGetUnitOfWork
    {
        public IEnumerable<ITypedDataErrorInfo> InvalidData => Bledy;

        public IUnitOfWork UnitOfWork => new UnitOfWork(this);
    }
}
