/*
 * Describes to System.Text.Json how three password-reset contract types are created, which
 * properties they have, and how they are written as JSON. For each type, a Create_ method first
 * looks for a converter supplied at run time in the options. Only if there is none does it build
 * object metadata from a parameterless constructor, a lazily run property initializer and a direct
 * serialize handler. The PropInit methods describe each property's getter, setter and name for
 * reading and general use. The SerializeHandler methods write the JSON straight to a
 * Utf8JsonWriter with fixed names, so both must list the same properties.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Core.Contracts;

namespace Core.Api.Clients;

internal sealed partial class CoreApiClientsJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the metadata for PasswordResetCompleteResponse against the given options; the result
    /// serves both serialization and deserialization of that type.
    /// </summary>
    private JsonTypeInfo<PasswordResetCompleteResponse> Create_PasswordResetCompleteResponse(JsonSerializerOptions options)
    {
        // When the options carry a converter for this type, that converter's type info is returned
        // and none of the object metadata below is built, so the handlers in this file are not
        // used for it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<PasswordResetCompleteResponse>(options, out JsonTypeInfo<PasswordResetCompleteResponse> jsonTypeInfo))
        {
            // The instance is made through the public parameterless constructor, and properties
            // are then filled by their setters, so deserialization needs the type to stay
            // default-constructible and mutable.
            JsonObjectInfoValues<PasswordResetCompleteResponse> objectInfo = new JsonObjectInfoValues<PasswordResetCompleteResponse>
            {
                ObjectCreator = () => new PasswordResetCompleteResponse(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PasswordResetCompleteResponsePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(PasswordResetCompleteResponse).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<Type>(), null),
                SerializeHandler = PasswordResetCompleteResponseSerializeHandler
            };
            // The property initializer lambda captures options, so the property list is built
            // lazily by the library rather than here.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify instead
            // of overriding it for this type.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches, including the custom-converter one, so the returned metadata is
        // always tagged as coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Produces the property list for PasswordResetCompleteResponse; the library calls it through
    /// PropertyMetadataInitializer only when it first needs the properties.
    /// </summary>
    private static JsonPropertyInfo[] PasswordResetCompleteResponsePropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of entries filled below; adding a property means
        // growing it and adding the matching write in the serialize handler.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
        // Describes Completed as a public, non-virtual bool property with default name handling,
        // so its JSON name follows the options' naming policy.
        JsonPropertyInfoValues<bool> completed = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetCompleteResponse),
            Converter = null,
            Getter = (obj) => ((PasswordResetCompleteResponse)obj).Completed,
            Setter = (obj, value) => ((PasswordResetCompleteResponse)obj).Completed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Completed",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetCompleteResponse).GetProperty("Completed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<Type>(), null)
        };
        // CreatePropertyInfo binds the description to these options, so the same values registered
        // under other options give a separate instance.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, completed);
        return properties;
    }

    /// <summary>
    /// Direct writer for PasswordResetCompleteResponse that skips the generic property loop; the
    /// property name comes from PropName_completed, not from the metadata above.
    /// </summary>
    private void PasswordResetCompleteResponseSerializeHandler(Utf8JsonWriter writer, PasswordResetCompleteResponse? value)
    {
        // A null instance is written as the JSON literal null and no object is opened.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Output for a non-null value is a single-member object such as {"<name>":true}, where the
        // name is whatever PropName_completed holds.
        writer.WriteStartObject();
        // Renaming Completed in the property metadata does not change this output; both places
        // must be edited together.
        writer.WriteBoolean(PropName_completed, value.Completed);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Asks Options for the metadata on first access and keeps it in _PasswordResetRequest, so
    /// later reads return the cached instance without another lookup.
    /// </summary>
    public JsonTypeInfo<PasswordResetRequest> PasswordResetRequest => _PasswordResetRequest ??= (JsonTypeInfo<PasswordResetRequest>)Options.GetTypeInfo(typeof(PasswordResetRequest));

    /// <summary>
    /// Same construction steps as for PasswordResetCompleteResponse, here for PasswordResetRequest
    /// with its five string properties.
    /// </summary>
    private JsonTypeInfo<PasswordResetRequest> Create_PasswordResetRequest(JsonSerializerOptions options)
    {
        // A run-time converter for PasswordResetRequest takes precedence over everything built
        // below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<PasswordResetRequest>(options, out JsonTypeInfo<PasswordResetRequest> jsonTypeInfo))
        {
            JsonObjectInfoValues<PasswordResetRequest> objectInfo = new JsonObjectInfoValues<PasswordResetRequest>
            {
                ObjectCreator = () => new PasswordResetRequest(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PasswordResetRequestPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(PasswordResetRequest).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<Type>(), null),
                SerializeHandler = PasswordResetRequestSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Tags the result with this context whether it came from a custom converter or from the
        // object metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Lists the five PasswordResetRequest properties in the order Email, TenantUid, ProductCode,
    /// ResetUrlBase, ReturnUrl, the same order the serialize handler writes them.
    /// </summary>
    private static JsonPropertyInfo[] PasswordResetRequestPropInit(JsonSerializerOptions options)
    {
        // Five slots, one for each of the descriptions filled at indexes 0 to 4 below.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
        // Email is typed string? here, so a JSON null is accepted on read and stored through the
        // null-forgiving setter.
        JsonPropertyInfoValues<string?> email = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequest),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequest)obj).Email,
            Setter = (obj, value) => ((PasswordResetRequest)obj).Email = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Email",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequest).GetProperty("Email", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
        };
        // Index 0 holds Email; the later properties follow in the positions given at the array's
        // creation.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, email);
        // TenantUid follows the same pattern as Email: nullable on read, public getter and setter,
        // default naming.
        JsonPropertyInfoValues<string?> tenantUid = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequest),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequest)obj).TenantUid,
            Setter = (obj, value) => ((PasswordResetRequest)obj).TenantUid = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TenantUid",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequest).GetProperty("TenantUid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, tenantUid);
        // ProductCode is described the same way; any converter for it comes from the options
        // because Converter is null.
        JsonPropertyInfoValues<string?> productCode = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequest),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequest)obj).ProductCode,
            Setter = (obj, value) => ((PasswordResetRequest)obj).ProductCode = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProductCode",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequest).GetProperty("ProductCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, productCode);
        // ResetUrlBase is handled like the other strings; its value is copied through unchanged,
        // with no URL checking in this metadata.
        JsonPropertyInfoValues<string?> resetUrlBase = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequest),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequest)obj).ResetUrlBase,
            Setter = (obj, value) => ((PasswordResetRequest)obj).ResetUrlBase = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ResetUrlBase",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequest).GetProperty("ResetUrlBase", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, resetUrlBase);
        // ReturnUrl is the last property, so it fills the final slot, index 4.
        JsonPropertyInfoValues<string?> returnUrl = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequest),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequest)obj).ReturnUrl,
            Setter = (obj, value) => ((PasswordResetRequest)obj).ReturnUrl = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReturnUrl",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequest).GetProperty("ReturnUrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
        };
        // Filling index 4 completes the array; a missing entry would leave a null slot in the
        // returned list.
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, returnUrl);
        return properties;
    }

    /// <summary>
    /// Writes PasswordResetRequest directly in the fixed property order, using the PropName_ fields
    /// for the names.
    /// </summary>
    private void PasswordResetRequestSerializeHandler(Utf8JsonWriter writer, PasswordResetRequest? value)
    {
        // A null request becomes the JSON literal null instead of an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // WriteString with a null string writes a JSON null value, so a missing Email still
        // produces an "email"-slot entry with null rather than omitting it; the same holds for the
        // four writes below.
        writer.WriteString(PropName_email, value.Email);
        writer.WriteString(PropName_tenantUid, value.TenantUid);
        writer.WriteString(PropName_productCode, value.ProductCode);
        writer.WriteString(PropName_resetUrlBase, value.ResetUrlBase);
        writer.WriteString(PropName_returnUrl, value.ReturnUrl);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lazily fetches and caches the PasswordResetRequestResponse metadata in
    /// _PasswordResetRequestResponse on first read.
    /// </summary>
    public JsonTypeInfo<PasswordResetRequestResponse> PasswordResetRequestResponse => _PasswordResetRequestResponse ??= (JsonTypeInfo<PasswordResetRequestResponse>)Options.GetTypeInfo(typeof(PasswordResetRequestResponse));

    /// <summary>
    /// Builds the metadata for PasswordResetRequestResponse with the same converter check,
    /// constructor and lazy property list as the other types.
    /// </summary>
    private JsonTypeInfo<PasswordResetRequestResponse> Create_PasswordResetRequestResponse(JsonSerializerOptions options)
    {
        // When the options supply a converter for this response type, the object metadata,
        // including its serialize handler, is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<PasswordResetRequestResponse>(options, out JsonTypeInfo<PasswordResetRequestResponse> jsonTypeInfo))
        {
            JsonObjectInfoValues<PasswordResetRequestResponse> objectInfo = new JsonObjectInfoValues<PasswordResetRequestResponse>
            {
                ObjectCreator = () => new PasswordResetRequestResponse(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PasswordResetRequestResponsePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(PasswordResetRequestResponse).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<Type>(), null),
                SerializeHandler = PasswordResetRequestResponseSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Marks the metadata as produced by this context on both paths before returning it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the three PasswordResetRequestResponse properties: two bools, Accepted and
    /// DeliveryConfigured, and the non-nullable string Status.
    /// </summary>
    private static JsonPropertyInfo[] PasswordResetRequestResponsePropInit(JsonSerializerOptions options)
    {
        // Three slots for Accepted, DeliveryConfigured and Status, at indexes 0, 1 and 2.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
        // Accepted is a plain bool; a JSON null cannot be stored in it on read.
        JsonPropertyInfoValues<bool> accepted = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequestResponse),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequestResponse)obj).Accepted,
            Setter = (obj, value) => ((PasswordResetRequestResponse)obj).Accepted = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Accepted",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequestResponse).GetProperty("Accepted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<Type>(), null)
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, accepted);
        // DeliveryConfigured is a second bool described the same way as Accepted, at index 1.
        JsonPropertyInfoValues<bool> deliveryConfigured = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequestResponse),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequestResponse)obj).DeliveryConfigured,
            Setter = (obj, value) => ((PasswordResetRequestResponse)obj).DeliveryConfigured = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DeliveryConfigured",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequestResponse).GetProperty("DeliveryConfigured", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, deliveryConfigured);
        // Status is typed string without the nullable mark, which the flags set after
        // CreatePropertyInfo turn into non-null rules for this property.
        JsonPropertyInfoValues<string> status = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(PasswordResetRequestResponse),
            Converter = null,
            Getter = (obj) => ((PasswordResetRequestResponse)obj).Status,
            Setter = (obj, value) => ((PasswordResetRequestResponse)obj).Status = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Status",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(PasswordResetRequestResponse).GetProperty("Status", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<Type>(), null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, status);
        // With both flags false, when the options enable respecting nullable annotations, the
        // serializer rejects a null Status on write and a JSON null for it on read; otherwise the
        // flags have no effect.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        return properties;
    }
}
