-- Stand-in for the Oracle server's dictionary views that the tool queries, as plain tables on
-- PostgreSQL. They start empty: a run or a test inserts its own users and grants.
create table if not exists dba_users (username varchar(128), user_id integer, account_status varchar(32));
create table if not exists dba_role_privs (grantee varchar(128), granted_role varchar(128));
create table if not exists dba_sys_privs (grantee varchar(128), privilege varchar(128));
