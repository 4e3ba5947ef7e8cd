-- OpenIddict's stores (024 ApplicationDbContext, int keys): Application, Authorization, Scope, Token.
CREATE TABLE [dbo].[Application] (
    [Id] int NOT NULL IDENTITY,
    [ApplicationType] nvarchar(50) NULL,
    [ClientId] nvarchar(100) NULL,
    [ClientSecret] nvarchar(max) NULL,
    [ClientType] nvarchar(50) NULL,
    [ConcurrencyToken] nvarchar(50) NULL,
    [ConsentType] nvarchar(50) NULL,
    [DisplayName] nvarchar(max) NULL,
    [DisplayNames] nvarchar(max) NULL,
    [JsonWebKeySet] nvarchar(max) NULL,
    [Permissions] nvarchar(max) NULL,
    [PostLogoutRedirectUris] nvarchar(max) NULL,
    [Properties] nvarchar(max) NULL,
    [RedirectUris] nvarchar(max) NULL,
    [Requirements] nvarchar(max) NULL,
    [Settings] nvarchar(max) NULL,
    CONSTRAINT [PK_Application] PRIMARY KEY ([Id])
);
GO

CREATE TABLE [dbo].[Scope] (
    [Id] int NOT NULL IDENTITY,
    [ConcurrencyToken] nvarchar(50) NULL,
    [Description] nvarchar(max) NULL,
    [Descriptions] nvarchar(max) NULL,
    [DisplayName] nvarchar(max) NULL,
    [DisplayNames] nvarchar(max) NULL,
    [Name] nvarchar(200) NULL,
    [Properties] nvarchar(max) NULL,
    [Resources] nvarchar(max) NULL,
    CONSTRAINT [PK_Scope] PRIMARY KEY ([Id])
);
GO

CREATE TABLE [dbo].[Authorization] (
    [Id] int NOT NULL IDENTITY,
    [ApplicationId] int NULL,
    [ConcurrencyToken] nvarchar(50) NULL,
    [CreationDate] datetime2 NULL,
    [Properties] nvarchar(max) NULL,
    [Scopes] nvarchar(max) NULL,
    [Status] nvarchar(50) NULL,
    [Subject] nvarchar(400) NULL,
    [Type] nvarchar(50) NULL,
    CONSTRAINT [PK_Authorization] PRIMARY KEY ([Id]),
    CONSTRAINT [FK_Authorization_Application_ApplicationId] FOREIGN KEY ([ApplicationId]) REFERENCES [dbo].[Application] ([Id])
);
GO

CREATE TABLE [dbo].[Token] (
    [Id] int NOT NULL IDENTITY,
    [ApplicationId] int NULL,
    [AuthorizationId] int NULL,
    [ConcurrencyToken] nvarchar(50) NULL,
    [CreationDate] datetime2 NULL,
    [ExpirationDate] datetime2 NULL,
    [Payload] nvarchar(max) NULL,
    [Properties] nvarchar(max) NULL,
    [RedemptionDate] datetime2 NULL,
    [ReferenceId] nvarchar(100) NULL,
    [Status] nvarchar(50) NULL,
    [Subject] nvarchar(400) NULL,
    [Type] nvarchar(150) NULL,
    CONSTRAINT [PK_Token] PRIMARY KEY ([Id]),
    CONSTRAINT [FK_Token_Application_ApplicationId] FOREIGN KEY ([ApplicationId]) REFERENCES [dbo].[Application] ([Id]),
    CONSTRAINT [FK_Token_Authorization_AuthorizationId] FOREIGN KEY ([AuthorizationId]) REFERENCES [dbo].[Authorization] ([Id])
);
GO

CREATE UNIQUE INDEX [IX_Application_ClientId] ON [dbo].[Application] ([ClientId]) WHERE [ClientId] IS NOT NULL;
GO

CREATE INDEX [IX_Authorization_ApplicationId_Status_Subject_Type] ON [dbo].[Authorization] ([ApplicationId], [Status], [Subject], [Type]);
GO

CREATE UNIQUE INDEX [IX_Scope_Name] ON [dbo].[Scope] ([Name]) WHERE [Name] IS NOT NULL;
GO

CREATE INDEX [IX_Token_ApplicationId_Status_Subject_Type] ON [dbo].[Token] ([ApplicationId], [Status], [Subject], [Type]);
GO

CREATE INDEX [IX_Token_AuthorizationId] ON [dbo].[Token] ([AuthorizationId]);
GO

CREATE UNIQUE INDEX [IX_Token_ReferenceId] ON [dbo].[Token] ([ReferenceId]) WHERE [ReferenceId] IS NOT NULL;
GO
