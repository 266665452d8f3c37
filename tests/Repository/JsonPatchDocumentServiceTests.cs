/*
 * Checks JsonPatchDocumentService on its own, with no database. It turns OperationModel lists into
 * typed patch documents and reads whole-document add and remove operations. Operations wraps the
 * given operations in an EntityOperationModel, the input every service call here takes.
 */
using mellevan.web.shared.models.JsonPatchDocument;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Services;
using Xunit;

namespace mellevan.tests.Repository;

public class JsonPatchDocumentServiceTests
{
    /// <summary>
    /// Wraps the operations, in the order given, in the model the service reads.
    /// </summary>
    static EntityOperationModel Operations(params OperationModel[] operations)
    {
        var model = new EntityOperationModel();
        model.operations.AddRange(operations);
        return model;
    }

    [Fact]
    public void A_patch_keeps_replace_and_remove_on_known_properties_and_drops_unknown_and_ignored_ones()
    {
        // The "clientRefNo" path is lower-case yet is kept and applied to ClientRefNo. The unknown
        // property is dropped, and so is CountryName, which the service skips.
        var patch = new JsonPatchDocumentService().CreateJsonPatchDocument<JobModel>(Operations(
            new OperationModel { op = "replace", path = "/clientRefNo", value = "REF-9" },
            new OperationModel { op = "remove", path = "/OfficeNotes" },
            new OperationModel { op = "replace", path = "/NoSuchProperty", value = "x" },
            new OperationModel { op = "replace", path = "/CountryName", value = "France" }));
        var job = new JobModel { ClientRefNo = "REF-1", OfficeNotes = "call first", CountryName = "UK" };

        patch.ApplyTo(job);

        // Only the replace on ClientRefNo and the remove on OfficeNotes survive. The remove sets
        // OfficeNotes to null, and CountryName keeps "UK".
        Assert.Equal(2, patch.Operations.Count);
        Assert.Equal("REF-9", job.ClientRefNo);
        Assert.Null(job.OfficeNotes);
        Assert.Equal("UK", job.CountryName);

        // A nested path into an ignored member is dropped too; one into a patchable member stays.
        var formPatch = new JsonPatchDocumentService().CreateJsonPatchDocument<JobTaskAssetFormModel>(Operations(
            new OperationModel { op = "replace", path = "/QxForm/Description", value = "Changed" },
            new OperationModel { op = "replace", path = "/Required", value = "true" }));
        // The path into QxForm is dropped, so only "/Required" is left.
        Assert.Equal("/Required", Assert.Single(formPatch.Operations).path);
    }

    [Fact]
    public void A_whole_document_add_gives_the_new_model_and_is_told_apart_from_a_remove()
    {
        var service = new JsonPatchDocumentService();
        // An add at the root path carries the whole new model as JSON in its value.
        var add = Operations(new OperationModel { op = "add", path = "/", value = "{\"JobTypeId\":3,\"ClientRefNo\":\"NEW\"}" });
        var remove = Operations(new OperationModel { op = "remove", path = "/" });

        Assert.Equal("NEW", service.GetOperationValue<JobModel>(add).ClientRefNo);
        Assert.True(service.IsAddOperation(add));
        Assert.False(service.IsRemoveOperation(add));
        Assert.True(service.IsRemoveOperation(remove));
        // A root remove has no value to read, so GetOperationValue throws.
        Assert.Throws<NullReferenceException>(() => service.GetOperationValue<JobModel>(remove));
    }
}
