/*
 * Maps rows of dbo.PDAUser_Jobs, each pairing a JobID with a PDAUserID, and declares no primary
 * key. Both associations match the table to itself on the same two columns, one as a single row
 * and one as a collection.
 */
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

using mellevan.shared.repositories.models.interfaces; 

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="PDAUser_Jobs")]
	public partial class PDAUserJobs
	{
		[Column, NotNull] public Guid   JobID    { get; set; } // uniqueidentifier
		[Column, NotNull] public string PDAUserID { get; set; } // nvarchar(64)

		/// <summary>
		/// PDAUser_Jobs-PDAUser_Jobs-fkey
		/// </summary>
		[Association(ThisKey="JobID, PDAUserID", OtherKey="JobID, PDAUserID", CanBeNull=false)]
		public PDAUserJobs? FKPDAUserJobs_FK { get; set; }

		/// <summary>
		/// PDAUser_Jobs-PDAUser_Jobs-fkey
		/// </summary>
		[Association(ThisKey="JobID, PDAUserID", OtherKey="JobID, PDAUserID", CanBeNull=true)]
		public IEnumerable<PDAUserJobs>? PDAUserJobs_FK { get; set; }
	}
}
