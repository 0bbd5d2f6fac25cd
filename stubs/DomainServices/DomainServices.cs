// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Hosting and
// System.ServiceModel.DomainServices.EntityFramework), which no registry serves here:
// only the members that NorthwindService uses.
using System.Data.Entity.Core.Objects;

namespace System.ServiceModel.DomainServices.Hosting
{
    // Marks a domain service that its host serves to clients.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    // A domain service over an Entity Framework ObjectContext: one context for each service instance.
    public abstract class LinqToEntitiesDomainService<TContext> where TContext : ObjectContext, new()
    {
        /// <summary>
        /// Unlike RIA Services, this stub never disposes the created context.
        /// </summary>
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                {
                    objectContext = new TContext();
                }
                return objectContext;
            }
        }
    }
}
