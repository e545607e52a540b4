-- 一微笔记 database schema: run once by the start (Program.CreateDatabase) when db/zy.db does not exist.
-- zy_memo keeps memoTitle and memocata at indexes 2 and 3: Memo reads select * rows by those indexes.
create table zy_memo(
    memoguid text primary key,
    memodate text,
    memoTitle text,
    memocata text,
    memocontent blob,
    memoCreateDate text,
    memoUpdateDate text,
    memoUserName text,
    memoisText integer default 0,
    memoisNote integer default 0
);
-- the categories each user has used, offered again by the memo and note editors
create table zy_memocatalog(
    memocata text,
    memoUserName text,
    primary key(memocata, memoUserName)
);
create trigger zy_memo_catalog_insert after insert on zy_memo
begin
    insert or ignore into zy_memocatalog(memocata, memoUserName) values (new.memocata, new.memoUserName);
end;
create trigger zy_memo_catalog_update after update of memocata on zy_memo
begin
    insert or ignore into zy_memocatalog(memocata, memoUserName) values (new.memocata, new.memoUserName);
end;
create table t_user(
    username text primary key,
    userpsw text,
    userpswsalt text,
    userpswimg text,
    usertype text,
    userUpdateDate text,
    usermemo text
);
create table t_alert(
    alertid integer primary key autoincrement,
    userid text
);
create table notealam(
    memeguid text,
    alarmtype integer,
    alarmdate text,
    alarmday text,
    alarmtime text,
    alarmisexpire integer default 0,
    alarmlastdatetime text,
    createdate text,
    updatedate text,
    updateuser text,
    memousername text
);
-- the first administrator: admin / admin (userpsw = TMd5.MD5(password + userpswsalt))
insert into t_user(username, userpsw, userpswsalt, userpswimg, usertype, userUpdateDate, usermemo)
values ('admin', 'd647b3396f3e17a46a1443a9fd02080a', 'PelraVo2012', '', '管理员', '2012-01-01 00:00:00', '');
