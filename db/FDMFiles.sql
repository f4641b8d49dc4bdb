CREATE TABLE [dbo].[FileDocTypeCategories] (
    [CatID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Category] NVARCHAR(50) NOT NULL
)

CREATE TABLE [dbo].[FileDocTypes] (
    [DocTypeID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CatID] INT NOT NULL REFERENCES [dbo].[FileDocTypeCategories] ([CatID]),
    [DocType] NVARCHAR(50) NOT NULL,
    [DocTypeDesc] NVARCHAR(MAX) NULL,
    [DefaultFolder] NVARCHAR(MAX) NULL
)

CREATE TABLE [dbo].[FileDocTypeIndex] (
    [DocTypeIndexID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DocTypeID] INT NOT NULL REFERENCES [dbo].[FileDocTypes] ([DocTypeID]),
    [IndexDesc] NVARCHAR(MAX) NOT NULL,
    [ValueType] INT NOT NULL,
    [TempValue] NVARCHAR(50) NULL
)

CREATE TABLE [dbo].[FileIndexDescriptions] (
    [IndexDescription] NVARCHAR(50) NOT NULL PRIMARY KEY,
    [MaxLength] INT NOT NULL
)

CREATE TABLE [dbo].[DMSFiles] (
    [Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [FileName] NVARCHAR(260) NOT NULL,
    [FileData] VARBINARY(MAX) NULL,
    [DocType] NVARCHAR(50) NULL,
    [DocCategory] NVARCHAR(50) NULL,
    [KeyWords] NVARCHAR(MAX) NULL,
    [EntityNumber] NVARCHAR(50) NULL
)

CREATE TABLE [dbo].[FileMetaData] (
    [FileID] UNIQUEIDENTIFIER NOT NULL REFERENCES [dbo].[DMSFiles] ([Id]),
    [KeyValue] NVARCHAR(50) NOT NULL,
    [ValueType] INT NULL,
    [ShortText] NVARCHAR(250) NULL,
    [LongText] NVARCHAR(MAX) NULL,
    [DateTimeValue] DATETIME NULL,
    [IntegerValue] BIGINT NULL,
    [FloatValue] FLOAT NULL,
    [Boolean] BIT NULL,
    [Binary] VARBINARY(MAX) NULL,
    PRIMARY KEY ([FileID], [KeyValue])
)

CREATE TABLE [dbo].[DMSFolders] ([Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY)

CREATE TABLE [dbo].[DMSConfig] ([Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY)

CREATE TABLE [dbo].[MelvinixDBFiles] ([Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY)

CREATE TABLE [dbo].[FDMFiles] ([Id] INT IDENTITY(1,1) NOT NULL PRIMARY KEY)
