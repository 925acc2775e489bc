-- MySchool 数据库：表结构和起始数据
CREATE TABLE Grade (GradeID INTEGER PRIMARY KEY, GradeName TEXT UNIQUE);
CREATE TABLE Class (ClassID INTEGER PRIMARY KEY, ClassName TEXT UNIQUE, GradeID INTEGER);
CREATE TABLE Admin (LoginID TEXT PRIMARY KEY, LoginPwd TEXT);
CREATE TABLE Student (StudentID INTEGER PRIMARY KEY, LoginID TEXT UNIQUE, LoginPwd TEXT, UserStateID INTEGER DEFAULT 1, ClassID INTEGER, StudentName TEXT, Sex TEXT);

INSERT INTO Grade (GradeID, GradeName) VALUES (1, 'S1'), (2, 'S2'), (3, 'Y2');
INSERT INTO Class (ClassID, ClassName, GradeID) VALUES (1, 'S1T01', 1), (2, 'S1T02', 1), (3, 'S2T01', 2), (4, 'S2T02', 2), (5, 'Y2T01', 3), (6, 'Y2T02', 3);
INSERT INTO Admin (LoginID, LoginPwd) VALUES ('admin', 'admin');
