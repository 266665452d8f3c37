/*
 * Maps each row of dbo.OnlineWebRequest to an object for LinqToDB queries, keyed by a Guid
 * RequestID. A row holds a request's verb and body along with the response code, response body and
 * the two timestamps. It declares no associations, so PDAUserID is a plain string with no
 * navigation.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : OnlineWebRequest
	/// </summary>
	[Table("OnlineWebRequest", Schema=@"dbo")]
	public class OnlineWebRequest
	{
		[PrimaryKey, NotNull    ] public Guid      RequestID    { get; set; } // uniqueidentifier
		[Column,     NotNull    ] public string    Verb         { get; set; } // nvarchar(20)
		[Column,     Nullable   ] public string    Body         { get; set; } // varchar(4000)
		[Column,     Nullable   ] public string    Comments     { get; set; } // varchar(200)
		[Column,     Nullable   ] public string    PDAUserID    { get; set; } // nvarchar(50)
		/// <summary>
		/// Both dates are nullable in the mapping, so code that compares or subtracts them must
		/// handle null.
		/// </summary>
		[Column,     Nullable   ] public DateTime? RequestDate  { get; set; } // datetime
		[Column,     Nullable   ] public DateTime? ResponseDate { get; set; } // datetime
		[Column,     Nullable   ] public string    ResponseCode { get; set; } // varchar(3)
		[Column,     Nullable   ] public string    ResponseBody { get; set; } // varchar(2000)
	}
}
