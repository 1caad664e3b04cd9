using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace BRATAFEN.Data.Managers
{
    /// <summary>
    /// Base of the managers: owns one BratafenEntities context, made from the config entry
    /// BratafenEntities, and saves each insert, update and delete at once.
    /// </summary>
    public class BaseDataManager<T> where T : class
    {
        protected static readonly object syncRoot = new object();

        protected BratafenEntities Context { get; private set; } = new BratafenEntities();

        /// <summary>
        /// Drops the context and its cache, so rows saved meanwhile by another context are seen.
        /// </summary>
        protected void ReloadContext()
        {
            Context.Dispose();
            Context = new BratafenEntities();
        }

        public void Insert(T entity)
        {
            Context.Set<T>().Add(entity);
            Context.SaveChanges();
        }

        public void Insert(List<T> entities)
        {
            Context.Set<T>().AddRange(entities);
            Context.SaveChanges();
        }

        /// <summary>
        /// Saves the entity; a copy whose key this context already tracks puts its values on the
        /// tracked row.
        /// </summary>
        public void Update(T entity)
        {
            ObjectContext objectContext = ((IObjectContextAdapter)Context).ObjectContext;
            EntitySet entitySet = objectContext.CreateObjectSet<T>().EntitySet;
            EntityKey key = objectContext.CreateEntityKey(entitySet.EntityContainer.Name + "." + entitySet.Name, entity);
            if (Context.Entry(entity).State == EntityState.Detached && objectContext.ObjectStateManager.TryGetObjectStateEntry(key, out ObjectStateEntry tracked))
            {
                tracked.ApplyCurrentValues(entity);
            }
            else
            {
                Context.Entry(entity).State = EntityState.Modified;
            }
            Context.SaveChanges();
        }

        public void Delete(T entity)
        {
            Context.Entry(entity).State = EntityState.Deleted;
            Context.SaveChanges();
        }

        public void Delete(List<T> entities)
        {
            Context.Set<T>().RemoveRange(entities);
            Context.SaveChanges();
        }
    }
}
