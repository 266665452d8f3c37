/*
 * Maps the read-only sys.database_firewall_rules view, listing each named IP range with its start
 * and end address and its create and modify times.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// IsView marks this as a view, so LinqToDB does not treat it as a table to create.
	/// </summary>
	[Table(Schema = "sys", Name = "database_firewall_rules", IsView = true)]
	public class sys_DatabaseFirewallRules
	{
		/// <summary>
		/// Explicit lower-case column names map the view's columns onto PascalCase properties;
		/// Identity marks id as generated by the server.
		/// </summary>
		[Column("id"), Identity] public int Id { get; set; }
		[Column("name"), NotNull     (CanBeNull=false)] public string Name { get; set; }
		/// <summary>
		/// Start and end addresses are strings, so comparing ranges means parsing them, not
		/// comparing text.
		/// </summary>
		[Column("start_ip_address"), NotNull     (CanBeNull=false)] public string StartIpAddress { get; set; }
		[Column("end_ip_address"), NotNull     (CanBeNull=false)] public string EndIpAddress { get; set; }
		[Column("create_date"), NotNull     (CanBeNull=false)] public DateTime CreateDate { get; set; }
		[Column("modify_date"), NotNull     (CanBeNull=false)] public DateTime ModifyDate { get; set; }
	}
}
