-- Stand-in for SQL Server's procedures [mw_getVendors] and [mw_getVendorProducts] (SelrerioControlIonicDB):
-- PostgreSQL functions over the same tables; SqlServerStandIn turns the procedure call into SELECT * FROM dbo."name"(...).

-- The enabled vendors the web user may see: those whose vendor type belongs to one of the user's depots, and
-- those whose type has no depot. A null web user sees every enabled vendor.
CREATE FUNCTION dbo."mw_getVendors"(webuserid uuid) RETURNS SETOF dbo."Vendor" LANGUAGE sql STABLE AS $$
    SELECT v.*
    FROM dbo."Vendor" v
    LEFT JOIN dbo."VendorType" t ON t."VendorTypeID" = v."VendorTypeID"
    WHERE v."Enabled"
      AND (webuserid IS NULL OR t."DepotID" IS NULL
           OR t."DepotID" IN (SELECT d."DepotID" FROM dbo."axDepotWebuser" d WHERE d."WebUserID" = webuserid))
    ORDER BY v."VendorName"
$$;

-- The vendor products of the vendors above, for one product (every product when productid is null).
CREATE FUNCTION dbo."mw_getVendorProducts"(webuserid uuid, productid uuid) RETURNS SETOF dbo."VendorProduct" LANGUAGE sql STABLE AS $$
    SELECT vp.*
    FROM dbo."VendorProduct" vp
    WHERE (productid IS NULL OR vp."ProductID" = productid)
      AND vp."VendorID" IN (SELECT v."VendorID" FROM dbo."mw_getVendors"(webuserid) v)
    ORDER BY vp."IsDefault" DESC
$$;
