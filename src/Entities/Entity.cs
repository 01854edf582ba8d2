/*
 * Models entities, a health-based alive check for characters, and a service that filters its list
 * of entities by type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ElvaTro.Entities
{
    public class Entity : MonoBehaviour { }
    public interface IHealth
    {
        bool IsAlive { get; }
    }
    public class Character : Entity, IHealth
    {
        public float health = 100;
        public bool IsAlive => health > 0;
    }
    public interface IEntitiesService
    {
        IEnumerable<T> Query<T>();
    }
    [Serializable]
    public class EntitiesService : IEntitiesService
    {
        public List<Entity> entities = new();
        /// <summary>
        /// OfType drops nulls and anything not assignable to T, so Query&lt;IHealth&gt; here yields
        /// only the characters.
        /// </summary>
        public IEnumerable<T> Query<T>() => entities.OfType<T>();
    }
}
