namespace mellevan.shared.repositories.models.interfaces
{
	/// <summary>
	/// The permission-group tables of every area (job, audit, asset, CRM contact, follow-up action,
	/// IoT, system), so that one unit of work can add, update and delete any of them.
	/// </summary>
	public interface IPermissionGroup
	{
	}
}
