#!/bin/bash
# Starts the tests' stand-in for the store's Toshiba ACE controller: Debian's openssh-server on localhost:22, where user
# acectl (password acectl-local) logs in to SFTP only, with /srv/acecontroller as its root, so the controller's
# /opt/vx4690/fuse/c_drive/adx_idt1 and adx_idt4 lie under that folder. Needs root and the openssh-server package.
set -e
ROOT=/srv/acecontroller
id acectl >/dev/null 2>&1 || useradd -M -d / -s /usr/sbin/nologin acectl
echo 'acectl:acectl-local' | chpasswd
install -d -o root -g root -m 755 "$ROOT" "$ROOT/opt" "$ROOT/opt/vx4690" "$ROOT/opt/vx4690/fuse"
install -d -o acectl -g acectl -m 755 "$ROOT/opt/vx4690/fuse/c_drive" "$ROOT/opt/vx4690/fuse/c_drive/adx_idt1" "$ROOT/opt/vx4690/fuse/c_drive/adx_idt4"
ssh-keygen -A >/dev/null
mkdir -p /run/sshd
cat > /etc/ssh/sshd_acecontroller_config <<CONF
Port 22
ListenAddress 127.0.0.1
HostKey /etc/ssh/ssh_host_ed25519_key
HostKey /etc/ssh/ssh_host_rsa_key
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM no
AllowUsers acectl
Subsystem sftp internal-sftp
ChrootDirectory $ROOT
ForceCommand internal-sftp
PidFile /run/sshd-acecontroller.pid
CONF
/usr/sbin/sshd -f /etc/ssh/sshd_acecontroller_config
