CREATE TABLE NTFAlertDefinition (IdAlertDefinition text PRIMARY KEY NOT NULL, Name text,
    Description text, SubjectTemplate text, BodyTemplate blob, SourceXML text, SourceJSON text,
    DataType text, ShowAlertOn text, IdUserInsert text, InsertDateTime datetime, IdUserUpdate text,
    UpdateDateTime datetime, IsDisabled bit, IdCompany text);
CREATE TABLE NTFAttachment (IdAttachment text PRIMARY KEY NOT NULL, IdMailMessage text,
    FileName text, Date datetime, ContentType text, Description text, FileContent blob,
    InsertDateTime datetime NOT NULL, UpdateDateTime datetime);
CREATE TABLE NTFBarMessage (IdBarMessage text PRIMARY KEY NOT NULL);
CREATE TABLE NTFBarRecipients (IdBarRecipient text PRIMARY KEY NOT NULL, IdBarMessage text,
    IdUser text, ShowedStatus int NOT NULL, ShowedDateTime datetime, ShowedComments text,
    ReadedStatus int NOT NULL, ReadedDateTime datetime, ReadedComments text,
    DiscardedStatus int NOT NULL, DiscardedDateTime datetime, DiscardedComments text);
CREATE TABLE NTFMailMessage (IdMailMessage text PRIMARY KEY NOT NULL);
CREATE TABLE NTFMailRecipients (IdMailRecipient text PRIMARY KEY NOT NULL, IdMailMessage text);
CREATE TABLE NTFSchedule (IdSchedule text PRIMARY KEY NOT NULL, IdAlertDefinition text,
    ToMailListXML text, ToMailListJSON text, DataType text, ScheduleFrequencyType text,
    ScheduleEvery int, ScheduleSpecificDay tinyint, ScheduleFrequencyOnceAt text,
    ScheduleFrequencyEvery int, ScheduleFrequencyDailyType text, ScheduleFrequencyStartingAt text,
    ScheduleFrequencyEndingAt text, ScheduleStartDate datetime, ScheduleEndDate datetime,
    IdUserInsert text, InsertDateTime datetime, IdUserUpdate text, UpdateDateTime datetime,
    IsDisabled bit, LastExecute datetime);
CREATE TABLE NTFRecipientRelation (IdMessageRelation integer PRIMARY KEY, IdMailRecipient text,
    IdRelation text, DateRelation text, Comments text, CreatedDate datetime);
