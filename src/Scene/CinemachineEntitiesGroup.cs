/*
 * Rebuilds the Cinemachine target group's target list every frame, so the camera frames the
 * current entities, each with radius 1. The entities come from initialEntities through IfNotAllow,
 * whose fallback queries the entities service for IHealth.
 */
using ElvaTro.Entities;
using Cinemachine;
using System.Linq;
using UnityEngine;

namespace ElvaTro.Scene
{
    public class CinemachineEntitiesGroup : MonoBehaviour
    {
        [SerializeReference] IEntitiesService _entitiesService;
        [SerializeField]Cinemachine.CinemachineTargetGroup targetGroup;
        [SerializeField]Optional<Entities.Entity[]> initialEntities;
        [SerializeField]private bool removeOnEliminate;
        void Update()
        {
            // With removeOnEliminate, dead entities and those without IHealth get weight 0 but
            // stay in the group. Without it, or when all would weigh 0, every entity weighs 1.
            targetGroup.m_Targets=initialEntities.IfNotAllow(()=>_entitiesService.Query<IHealth>().Cast<Entity>().ToArray()).Select(x=>new CinemachineTargetGroup.Target
            {
                target=x.transform,
                radius=1,
                weight=removeOnEliminate?x.TryGetComponent(out IHealth health)?health.IsAlive?1:0:0:1
            }).ToArray();
            // All is true for an empty array, so an empty group also takes this branch. The branch
            // re-queries rather than reusing the first array and gives every target weight 1, so
            // the group is never left all at 0.
            if(targetGroup.m_Targets.All(x=>x.weight==0))
                targetGroup.m_Targets=initialEntities.IfNotAllow(()=> _entitiesService.Query<IHealth>().Cast<Entity>().ToArray()).Select(x=>new CinemachineTargetGroup.Target
                {
                    target=x.transform,
                    radius=1,
                    weight=1
                }).ToArray();
        }
    }
}
