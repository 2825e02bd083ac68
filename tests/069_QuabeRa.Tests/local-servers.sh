#!/bin/bash
# Starts the local servers that the QuabeRa network proxies' tests (and tries) use, each with a made-up user:
# - FTP: Debian's python3-pyftpdlib on 127.0.0.1:2121 (048's GetTlogs test starts its own on :21), user ftpclerk
#   (password ftpclerk-local), root /srv/ftpclerk.
# - IMAP and POP3: Debian's dovecot on 127.0.0.1:143 and :110, user mailclerk (password mailclerk-local), whose
#   mailbox is /srv/mailclerk/Maildir.
# - SMTP: a sink on 127.0.0.1:25 (Debian's python3-aiosmtpd, smtp-sink.py beside this file) that files every message
#   it takes into mailclerk's mailbox through dovecot-lda; it takes AUTH PLAIN/LOGIN as mailclerk, and mail without.
# Needs root and the packages python3-pyftpdlib, python3-aiosmtpd, dovecot-imapd and dovecot-pop3d. Runs again
# after a stop: each server started before by this script is stopped first.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
CONF=/etc/dovecot/mailclerk.conf
for u in ftpclerk mailclerk; do id $u >/dev/null 2>&1 || useradd -M -d /srv/$u -s /usr/sbin/nologin $u; done
install -d -o ftpclerk -g ftpclerk -m 755 /srv/ftpclerk
install -d -o mailclerk -g mailclerk -m 700 /srv/mailclerk
echo 'mailclerk:{PLAIN}mailclerk-local' > /etc/dovecot/mailclerk.passwd
cat > $CONF <<CONF
protocols = imap pop3
listen = 127.0.0.1
base_dir = /run/dovecot-mailclerk
log_path = /var/log/dovecot-mailclerk.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:~/Maildir
pop3_uidl_format = %08Xu%08Xv
namespace inbox {
  inbox = yes
  separator = /
}
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%n /etc/dovecot/mailclerk.passwd
}
userdb {
  driver = static
  args = uid=mailclerk gid=mailclerk home=/srv/%n
}
protocol lda {
  postmaster_address = postmaster@localhost
}
CONF
for pid in /run/ftpclerk.pid /run/smtp-sink.pid; do [ -f $pid ] && kill "$(cat $pid)" 2>/dev/null || true; done
# Also a dovecot that the package's own start left on the default configuration, which would hold the same ports.
doveadm stop 2>/dev/null || true
doveadm -c $CONF stop 2>/dev/null || true
sleep 1
dovecot -c $CONF
setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -u ftpclerk -P ftpclerk-local -d /srv/ftpclerk \
  >/var/log/ftpclerk.log 2>&1 < /dev/null & echo $! > /run/ftpclerk.pid
setsid /usr/bin/python3 "$HERE/smtp-sink.py" $CONF >/var/log/smtp-sink.log 2>&1 < /dev/null & echo $! > /run/smtp-sink.pid
# Waits until the three kinds of server answer.
for port in 2121 25 110 143; do
  for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 1; done
done
