/*
 * Declares kinship calculations between two PersonIDs that return one IKinship, an array of them,
 * or a task that honours a cancellation token. Further queries read a computed IKinship for its
 * path, steps, degrees and ancestor or descendant status. A separate group of calls attaches and
 * detaches children and spouses on an IRelationship.
 */
using System.Threading;
using System.Threading.Tasks;

namespace TaldaTor.Shared.Interfaces
{
	public interface IKinshipManager
	{
		IKinship CalculateKinship(PersonID ego, PersonID other);
		Task<IKinship> CalculateKinshipAsync(PersonID ego, PersonID other, CancellationToken cancelToken);
		IKinship[] CalculateKinships(PersonID ego, PersonID other);

		object GetKinshipApex(IKinship kinship);
		object GetKinshipPivot(IKinship kinship);
		object GetCommonRelative(IKinship kinship);
		IKinship[] GetKinshipPath(IKinship kinship, bool includeEgo);
		IKinship[] GetKinshipSteps(IKinship kinship, bool includeEgo);
		bool IsAncestor(IKinship kinship);
		bool IsDescendant(IKinship kinship);
		int GetCanonDegree(IKinship kinship);
		int GetCivilDegree(IKinship kinship);
		int CountGenerations(PersonID ego, bool includeDescendants, bool includeAncestors);

		IChild AttachChild(IPerson child, IRelationship family);
		IPerson DetachChild(IChild child, IRelationship family);
		IPerson AttachSpouse(string role, IPerson spouse, IRelationship family);
		IPerson DetachSpouse(string role, IRelationship family);
	}
}
