/*
 * Response holding the website web user list as its one member, null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.WebUser;

namespace mellevan.web.shared.contracts.models.WebUsers
{
    [DataContract]
    public class WebUserResponseModel
    {
        [DataMember(Order = 1)]
        public List<WebsiteWebUserModel> WebUsers { get; set; }
    }
}
