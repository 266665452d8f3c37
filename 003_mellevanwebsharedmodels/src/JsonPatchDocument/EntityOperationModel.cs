/*
 * Pairs an entity Guid with its list of patch operations; the constructor starts the list empty,
 * though data-contract deserialization does not run constructors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.JsonPatchDocument
{
	[DataContract]
	public class EntityOperationModel
	{
		public EntityOperationModel()
		{
			operations = new List<OperationModel>();
		}

		[DataMember(Order = 1)]
		public Guid id { get; set; }
		[DataMember(Order = 2)]
		public List<OperationModel> operations { get; set; }
	}
}
