/*
 * Sets up AutoMapper conversions in both directions between the repository Job entity and the web
 * JobModel. The Job to JobModel map copies related entities and collections and flattens a few
 * names from related records. It ends in UpdateJobModelAfterMap, which derives the priority label,
 * the exception date list and the unassigned marker. The JobModel to Job map hands the navigation
 * references to Ignore, maps a few collections by explicit pairing and leaves the remaining
 * members to match by name. It ends in UpdateJobAfterMap, which turns the model's dates and
 * unassigned marker back into entity fields, so the two after-map steps mirror each other.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using System;
using System.Linq;

namespace mellevan.web.shared.contracts.profiles;

/// <summary>
/// All maps are registered in the constructor, so they exist as soon as AutoMapper loads this
/// profile.
/// </summary>
public class JobModelProfile : ModelProfileBase
{
    public JobModelProfile()
    {
        // Members whose source name differs, such as Sla from SLA, need an explicit MapFrom, and
        // the rest name the same-named source member. The map is kept in jobMap so that the second
        // statement below adds to the same configuration.
        var jobMap = CreateMap<Job, JobModel>()
        .ForMember(dest => dest.Site, opt =>
        {
            opt.MapFrom(src => src.Site);
        })
        .ForMember(dest => dest.Customer, opt =>
            {
                // Customer is read through the job's site, not from a Customer member on Job.
                opt.MapFrom(src => src.Site.Customer);
            })
        .ForMember(dest => dest.Location, opt =>
            {
                opt.MapFrom(src => src.Location);
            })
        .ForMember(dest => dest.SubLocation, opt =>
            {
                opt.MapFrom(src => src.SubLocation);
            })
        .ForMember(dest => dest.Engineer, opt =>
            {
                opt.MapFrom(src => src.Engineer);
            })
        .ForMember(dest => dest.Team, opt =>
            {
                opt.MapFrom(src => src.Team);
            })
        .ForMember(dest => dest.Contract, opt =>
            {
                opt.MapFrom(src => src.Contract);
            })
        .ForMember(dest => dest.Sla, opt =>
            {
                opt.MapFrom(src => src.SLA);
            })
            .ForMember(dest => dest.Credits, opt =>
            {
                opt.MapFrom(src => src.Credits);
            })
        .ForMember(dest => dest.Payments, opt =>
            {
                opt.MapFrom(src => src.Payments);
            })
       .ForMember(dest => dest.FollowUpActions, opt =>
           {
               opt.MapFrom(src => src.FollowUpActions);
           })
        .ForMember(dest => dest.SelrerioDefDatas, opt =>
             {
                 opt.MapFrom(src => src.SelrerioDefDatas);
             })
        .ForMember(dest => dest.ReferentialDataLinkParents, opt =>
            {
                opt.MapFrom(src => src.ReferentialDataLinkParents);
            })
        .ForMember(dest => dest.ReferentialDataLinkChilds, opt =>
            {
                opt.MapFrom(src => src.ReferentialDataLinkChilds);
            })
        .ForMember(dest => dest.JobContacts, opt =>
            {
                opt.MapFrom(src => src.JobContacts);
            });

        jobMap.ForMember(dest => dest.JobForms, opt =>
            {
                // Source names differ here: JobForms comes from QxJobForms and, below, JobParts
                // comes from AxJobParts. The reverse map pairs them back the same way.
                opt.MapFrom(src => src.QxJobForms);
            })
            .ForMember(dest => dest.JobMetaData, opt =>
            {
                opt.MapFrom(src => src.JobMetaData);
            })
            .ForMember(dest => dest.JobParts, opt =>
            {
                opt.MapFrom(src => src.AxJobParts);
            })
            .ForMember(dest => dest.JobExpenses, opt =>
            {
                opt.MapFrom(src => src.JobExpenses);
            })
            .ForMember(dest => dest.JobInvoiceLines, opt =>
            {
                opt.MapFrom(src => src.JobInvoiceLines);
            })
            .ForMember(dest => dest.JobNotes, opt =>
            {
                opt.MapFrom(src => src.JobNotes);
            })
            .ForMember(dest => dest.JobPhotos, opt =>
            {
                opt.MapFrom(src => src.JobPhotos);
            })
            .ForMember(dest => dest.JobEngineers, opt =>
            {
                opt.MapFrom(src => src.JobEngineers);
            })
            .ForMember(dest => dest.JobOrderLines, opt =>
            {
                opt.MapFrom(src => src.JobOrderLines);
            })
            .ForMember(dest => dest.JobReturnLines, opt =>
            {
                opt.MapFrom(src => src.JobReturnLines);
            })
            .ForMember(dest => dest.JobTasks, opt =>
            {
                opt.MapFrom(src => src.JobTasks);
            })
            .ForMember(dest => dest.JobTimeSheets, opt =>
            {
                opt.MapFrom(src => src.JobTimeSheets);
            })
            .ForMember(dest => dest.JobType, opt =>
            {
                opt.MapFrom(src => src.JobType);
            })
            .ForMember(dest => dest.JobStatus, opt =>
            {
                opt.MapFrom(src => src.JobStatus);
            })
            .ForMember(dest => dest.JobArea, opt =>
            {
                opt.MapFrom(src => src.JobArea);
            })
         .ForMember(dest => dest.JobCategory, opt =>
            {
                opt.MapFrom(src => src.JobCategory);
            })
            .ForMember(dest => dest.JobIssue, opt =>
            {
                opt.MapFrom(src => src.JobIssue);
            })
        .ForMember(dest => dest.CountryName, opt =>
        {
            // CountryName receives the country code, not a country name.
            opt.MapFrom(src => src.Country.CountryCode);
        })
        .ForMember(dest => dest.CreateWebUserName, opt =>
        {
            opt.MapFrom(src => src.WebUser.UserName);
        })
        .ForMember(dest => dest.CreatePdaUserName, opt =>
        {
            // Each user-name member flattens one field from a related record. These are the web
            // user's UserName and the EngineerName of the PDA users who created, completed,
            // arrived at, rejected or accepted the job, with team names following the same
            // pattern.
            opt.MapFrom(src => src.CreatedByPDAUser.EngineerName);
        })
        .ForMember(dest => dest.CompleteUserName, opt =>
        {
            opt.MapFrom(src => src.CompletePDAUser.EngineerName);
        })
        .ForMember(dest => dest.ArrivalUserName, opt =>
        {
            opt.MapFrom(src => src.ArrivalPDAUser.EngineerName);
        })
        .ForMember(dest => dest.RejectUserName, opt =>
        {
            opt.MapFrom(src => src.RejectPDAUser.EngineerName);
        })
        .ForMember(dest => dest.AcceptUserName, opt =>
        {
            opt.MapFrom(src => src.AcceptPDAUser.EngineerName);
        })
        .ForMember(dest => dest.TeamName, opt =>
        {
            opt.MapFrom(src => src.Team.TeamName);
        })
        .ForMember(dest => dest.OldTeamName, opt =>
        {
            opt.MapFrom(src => src.OldTeam.TeamName);
        })
        .ForMember(dest => dest.EntityDocStores, opt =>
        {
            opt.MapFrom(src => src.EntityDocStores);
        })
        .Ignore(dest => dest.FollowUpActionStateEvents)
        .Ignore(dest => dest.JobEditAfterCompletionLogs)
        .Ignore(dest => dest.PriorityName)
        .Ignore(dest => dest.DurationUnit)
        .Ignore(dest => dest.ExceptionDates)
        .Ignore(dest => dest.IsEventSchema)
        .AfterMap((job, jobModel) =>
        {
        // Runs after every member above has been mapped, so the helper can overwrite or add to
        // values already on jobModel.
        UpdateJobModelAfterMap(ref jobModel, job);
        });


        // In the reverse direction, navigation references handed to Ignore are left out. JobParts,
        // JobContacts, JobMetaData and JobForms are mapped back to their entity counterparts, and
        // members not listed map by matching name.
        var jobModelMapExpression = CreateMap<JobModel, Job>()
       .Ignore(dest => dest.SiteOperative)
       .Ignore(dest => dest.FKSiteOperative)
       .ForMember(dest => dest.AxJobParts, opt =>
       {
           opt.MapFrom(src => src.JobParts);
       })
       .Ignore(dest => dest.FKSiteOperative1)
       .Ignore(dest => dest.Contract)
       .Ignore(dest => dest.Country)
       .Ignore(dest => dest.FKSiteOperative2)
       .Ignore(dest => dest.CRMContact)
       .ForMember(dest => dest.JobContacts, opt =>
       {
           opt.MapFrom(src => src.JobContacts);
       })
       .Ignore(dest => dest.FollowUpActions)
       .Ignore(dest => dest.FKPDAUser)
       .Ignore(dest => dest.FKPDAUser1)
       .Ignore(dest => dest.FUAStateEvents)
       .Ignore(dest => dest.Invoices)
       .Ignore(dest => dest.IoTAlerts)
       .Ignore(dest => dest.JobArea)
       .Ignore(dest => dest.JobCategory)
       .Ignore(dest => dest.JobIssue)
       .ForMember(dest => dest.JobMetaData, opt =>
       {
           opt.MapFrom(src => src.JobMetaData);
       })
       .Ignore(dest => dest.JobRejectReason)
       .Ignore(dest => dest.PDAUser)
       .Ignore(dest => dest.JobStatus)
       .Ignore(dest => dest.JobType)
       .Ignore(dest => dest.Location)
       .Ignore(dest => dest.FKTeam)
       .Ignore(dest => dest.Quote)
       .ForMember(dest => dest.QxJobForms, opt =>
       {
           opt.MapFrom(src => src.JobForms);
       })
       .Ignore(dest => dest.FKFollowUpActions)
       .Ignore(dest => dest.FKSiteOperative3)
       .Ignore(dest => dest.Site)
       .Ignore(dest => dest.FKSiteOperative4)
       .Ignore(dest => dest.SLA)
       .Ignore(dest => dest.SubLocation)
       .Ignore(dest => dest.Team)
       .Ignore(dest => dest.WebUser)
       .Ignore(dest => dest.CreatedByPDAUser)
       .Ignore(dest => dest.CompletePDAUser)
       .Ignore(dest => dest.ArrivalPDAUser)
       .Ignore(dest => dest.RejectPDAUser)
       .Ignore(dest => dest.AcceptPDAUser)
       .Ignore(dest => dest.OldTeam)
       .AfterMap((jobModel, job) =>
       {
           // Rebuilds the recurrence exception string and clears the assignment fields once all
           // members have been mapped.
           UpdateJobAfterMap(ref job, jobModel);
       });
    }
    /// <summary>
    /// Fills model members that the forward map hands to Ignore or that have no direct source. It
    /// is called only from the forward AfterMap.
    /// </summary>
    private void UpdateJobModelAfterMap(ref JobModel jobModel, Job job)
    {

        // Priority names are filled only when the job has a priority value; recurrence exception
        // dates and the unassigned marker are filled for every job.
        if (job.Priority != null)
        {
            // A Priority value outside the four JobPriority cases leaves PriorityName unset.
            switch (job.Priority.Value)
            {
                case ((int)JobPriority.Low):
                    jobModel.PriorityName = "Low";
                    break;
                case (int)JobPriority.Medium:
                    jobModel.PriorityName = "Medium";
                    break;
                case (int)JobPriority.High:
                    jobModel.PriorityName = "High";
                    break;
                case (int)JobPriority.Urgent:
                    jobModel.PriorityName = "Urgent";
                    break;
            }
        }
            if (!string.IsNullOrWhiteSpace(job.Recurrenceexception))
            {
                
                // Stamps may be separated by commas or semicolons. StringSplitOptions.None keeps
                // empty pieces, such as the one after a trailing semicolon, and the check below
                // skips them.
                var dates = job.Recurrenceexception.Split(new[] { ',', ';' }, StringSplitOptions.None);
                foreach (var date in dates)
                {
                    if (!string.IsNullOrEmpty(date))
                    {
                        try
                        {
                            // Each piece must match yyyyMMddTHHmmssZ with a literal T and Z. A
                            // piece that fails to parse is dropped by the empty catch, and the
                            // remaining pieces are still added.
                            DateTime parsedDateTime = DateTime.ParseExact(date, "yyyyMMddTHHmmssZ", null);
                            // Only the day survives, written as yyyy-MM-dd, so the time of day in
                            // the stamp is lost here.
                            jobModel.ExceptionDates.Add(parsedDateTime.ToString("yyyy-MM-dd"));
                        }
                        catch (Exception)
                        {
                        
                        }
                    }
                }
            }

            // A job with neither an engineer nor a team is marked unassigned with Guid.Empty,
            // which UpdateJobAfterMap turns back into null IDs.
            if (!(job.EngineerID!= null || job.TeamID != null))
            {
                //Unassigned job    
                jobModel.EngineerId = Guid.Empty;
            }
    }
    /// <summary>
    /// Writes the model's exception dates and unassigned state back onto the entity. It is called
    /// only from the reverse AfterMap.
    /// </summary>
    private void UpdateJobAfterMap(ref Job job, JobModel jobModel)
    {
        // Sets PriorityName on the source model from the entity's Priority; the Job itself is not
        // changed by this switch.
        switch (job.Priority)
        {
            case (int)JobPriority.Low:
                jobModel.PriorityName = "Low";
                break;
            case (int)JobPriority.Medium:
                jobModel.PriorityName = "Medium";
                break;
            case (int)JobPriority.High:
                jobModel.PriorityName = "High";
                break;
            case (int)JobPriority.Urgent:
                jobModel.PriorityName = "Urgent";
                break;
        }

        // Each yyyy-MM-dd string from the model becomes one stamp appended to Recurrenceexception.
        foreach (var date in jobModel.ExceptionDates)
        {

            // A day-only string parses to midnight, so the stamp always reads yyyyMMddT000000Z
            // plus a semicolon, which is seventeen characters. Substring(0, 9) below keeps the
            // eight date digits and the T.
            string exceptionStamp = DateTime.Parse(date).ToString("yyyyMMddTHHmmssZ;");
            // The day check stops a second stamp for the same date from being appended when a job is
            // mapped more than once, since the model keeps only the date of a stored timed stamp.
            if (job.Recurrenceexception==null ||  !job.Recurrenceexception.Contains(exceptionStamp.Substring(0, 9)))
            {
                // Appending to a null Recurrenceexception concatenates as an empty string, so the
                // first stamp starts the value.
                job.Recurrenceexception +=exceptionStamp;
            }
        }

        // Guid.Empty is the marker set by UpdateJobModelAfterMap for unassigned jobs. Both the
        // engineer and the PDA user links are cleared, and TeamID is not touched here.
        if (jobModel.EngineerId == Guid.Empty)
        {
            //Unassigned job
            job.EngineerID = null;
            job.PDAUserID = null;
        }
    }

}
