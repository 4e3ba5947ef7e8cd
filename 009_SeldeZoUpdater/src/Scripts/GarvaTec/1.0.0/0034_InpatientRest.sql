-- The rest of the inpatient area's jobs.

-- The patient's street address the handy patient information reads (ViewCLI_UTENTES selects every column).
ALTER TABLE [CLI_UTENTES] ADD [Morada_rua] nvarchar(max) NULL, [Morada_porta] nvarchar(max) NULL, [Morada_andar] nvarchar(max) NULL;
GO

ALTER VIEW [dbo].[ViewCLI_UTENTES]
AS
SELECT *
FROM [dbo].[CLI_UTENTES]
WHERE [Sys_deleted] = 0;
GO
