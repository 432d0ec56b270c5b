-- Table of the student records that studentinfoclass (Students.cs) selects, inserts, updates and deletes.
CREATE TABLE tbl_INFOR (
    PersonalIDNO     INT IDENTITY(1,1) PRIMARY KEY,
    FirstName        NVARCHAR(MAX),
    MiddleName       NVARCHAR(MAX),
    LastName         NVARCHAR(MAX),
    FathersContact   NVARCHAR(MAX),
    MothersContact   NVARCHAR(MAX),
    RelativeContact  NVARCHAR(MAX),
    EmailAdd         NVARCHAR(MAX),
    DOB              NVARCHAR(MAX),
    ResidenceAdd     NVARCHAR(MAX),
    Disability       NVARCHAR(MAX),
    State            NVARCHAR(MAX),
    StudentPhone     NVARCHAR(MAX),
    StudentGender    NVARCHAR(MAX),
    Nationality      NVARCHAR(MAX),
    DateOfAdmin      NVARCHAR(MAX),
    PhotoPath        NVARCHAR(MAX),
    Photo            VARBINARY(MAX)
);
